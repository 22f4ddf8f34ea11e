/*
 * Creation pattern for a single value with units: one data type and a unit list, both set once by
 * the JSON constructor.
 */
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Front.CreationPattern.Shared;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Front.CreationPattern.Satellite.Table
{
    [DataContract]
    public class ValueUnitCreation
    {
        [DataMember(Name = "valueType")]
        private readonly DataType valueType;

        [DataMember(Name = "units")]
        private readonly List<UnitCreation> units;

        [IgnoreDataMember]
        public DataType ValueType => valueType;

        /// <summary>
        /// Returns the stored list itself, which is null if null was passed to the constructor.
        /// </summary>
        [IgnoreDataMember]
        public List<UnitCreation> Units => units;

        [JsonConstructor]
        public ValueUnitCreation(DataType valueType, List<UnitCreation> units)
        {
            this.valueType = valueType;
            this.units = units;
        }
    }
}
