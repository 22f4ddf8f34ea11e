using System.Text.Json.Serialization;
using System.Runtime.Serialization;

namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Table
{
    using EMC.Api.Base.Models.Shared.SatelliteData.Table;


    /// <summary>
    /// Same shape as the range and ratio adapters: two values and a unit id, plus a JSON-only name
    /// and public id.
    /// </summary>
    [DataContract]
    public class ValueRatio2UnitAdapter
    {
        [DataMember(Name = "value1")]
        private readonly double value1;
        [DataMember(Name = "value2")]
        private readonly double value2;
        [DataMember(Name = "unit")]
        private long unit;
        [DataMember(Name = "unitName")]
        private string unitName;
        [DataMember(Name = "publicId")]
        private string publicId;

        [IgnoreDataMember]
        public double Value1 => this.value1;
        [IgnoreDataMember]
        public double Value2 => this.value2;
        [IgnoreDataMember]
        public long Unit { get => unit; set => unit = value; }
        [IgnoreDataMember]
        public string UnitName { get => unitName; set => unitName = value; }
        [IgnoreDataMember]
        public string PublicId { get => publicId; set => publicId = value; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueRatio2UnitAdapter"/> class.
        /// </summary>
        /// <param name="value1">The value1.</param>
        /// <param name="value2">The value2.</param>
        /// <param name="unit">The unit.</param>
        /// <param name="unitName">Name of the unit.</param>
        /// <param name="publicId">The public id.</param>
        [JsonConstructor]
        public ValueRatio2UnitAdapter(double value1, double value2, long unit, string unitName, string publicId)
        {
            this.value1 = value1;
            this.value2 = value2;
            this.unit = unit;
            this.unitName = unitName;
            this.publicId = publicId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueRatio2UnitAdapter"/> class.
        /// </summary>
        /// <param name="value1">The value1.</param>
        /// <param name="value2">The value2.</param>
        /// <param name="unit">The unit.</param>
        public ValueRatio2UnitAdapter(double value1, double value2, long unit)
        {
            this.value1 = value1;
            this.value2 = value2;
            this.unit = unit;
        }

        /// <summary>
        /// Only value1, value2 and unit are passed on; unitName and publicId are dropped. A null
        /// argument throws.
        /// </summary>
        public static explicit operator ValueRatio2Unit(ValueRatio2UnitAdapter obj)
        {
            return new ValueRatio2Unit(obj.value1, obj.value2, obj.Unit);
        }

        /// <summary>
        /// The result has null UnitName and PublicId.
        /// </summary>
        public static explicit operator ValueRatio2UnitAdapter(ValueRatio2Unit obj)
        {
            return new ValueRatio2UnitAdapter(obj.Value1, obj.Value2, obj.Unit);
        }
    }
}
