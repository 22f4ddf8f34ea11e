/*
 * Immutable front-end creation pattern holding the data types of two values and a list of allowed
 * units. The fields are set once by the JSON constructor and read through getters that are left
 * out of data-contract output. Units is a mutable List, so its contents can still change after
 * construction.
 */
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Front.CreationPattern.Shared;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Front.CreationPattern.Satellite.Table
{
    [DataContract]
    public class ValueRangeCreation
    {
        [DataMember(Name = "value1Type")]
        private readonly DataType value1Type;

        [DataMember(Name = "value2Type")]
        private readonly DataType value2Type;

        [DataMember(Name = "units")]
        private readonly List<UnitCreation> units;

        [IgnoreDataMember]
        public DataType Value1Type => value1Type;

        [IgnoreDataMember]
        public DataType Value2Type => value2Type;

        /// <summary>
        /// Returns the stored list itself, so edits through this getter change this object's units.
        /// </summary>
        [IgnoreDataMember]
        public List<UnitCreation> Units => units;

        /// <summary>
        /// The constructor stores whatever unit list it is given as is, null included.
        /// </summary>
        [JsonConstructor]
        public ValueRangeCreation(DataType value1Type, DataType value2Type, List<UnitCreation> units)
        {
            this.value1Type = value1Type;
            this.value2Type = value2Type;
            this.units = units;
        }
    }
}
