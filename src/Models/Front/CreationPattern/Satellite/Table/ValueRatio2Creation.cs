/*
 * Creation pattern with the same shape as ValueRangeCreation: two value data types and a unit
 * list, set once through the JSON constructor and exposed by getters that are left out of
 * data-contract output.
 */
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Front.CreationPattern.Shared;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Front.CreationPattern.Satellite.Table
{
    [DataContract]
    public class ValueRatio2Creation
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
        /// Returns the live list, so callers can change its contents.
        /// </summary>
        [IgnoreDataMember]
        public List<UnitCreation> Units => units;

        /// <summary>
        /// No argument checks, so a null units list is stored and returned as null.
        /// </summary>
        [JsonConstructor]
        public ValueRatio2Creation(DataType value1Type, DataType value2Type, List<UnitCreation> units)
        {
            this.value1Type = value1Type;
            this.value2Type = value2Type;
            this.units = units;
        }
    }
}
