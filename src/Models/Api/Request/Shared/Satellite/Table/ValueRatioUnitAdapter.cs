using System.Text.Json.Serialization;
using System.Runtime.Serialization;

namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Table
{
    using EMC.Api.Base.Models.Shared.SatelliteData.Table;
    /// <summary>
    /// Two values and a unit id. The name and public id travel only in JSON, not to the model.
    /// </summary>
    [DataContract]
    public class ValueRatioUnitAdapter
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
        /// Initializes a new instance of the <see cref="ValueRatioUnitAdapter"/> class.
        /// </summary>
        /// <param name="value1">The value1.</param>
        /// <param name="value2">The value2.</param>
        /// <param name="unit">The unit.</param>
        /// <param name="unitName">Name of the unit.</param>
        /// <param name="publicId">The public id.</param>
        [JsonConstructor]
        public ValueRatioUnitAdapter(double value1, double value2, long unit, string unitName, string publicId)
        {
            this.value1 = value1;
            this.value2 = value2;
            this.unit = unit;
            this.unitName = unitName;
            this.publicId = publicId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueRatioUnitAdapter"/> class.
        /// </summary>
        /// <param name="value1">The value1.</param>
        /// <param name="value2">The value2.</param>
        /// <param name="unit">The unit.</param>
        public ValueRatioUnitAdapter(double value1, double value2, long unit)
        {
            this.value1 = value1;
            this.value2 = value2;
            this.unit = unit;
        }
        /// <summary>
        /// Only value1, value2 and unit are passed on; a null argument throws.
        /// </summary>
        public static explicit operator ValueRatioUnit(ValueRatioUnitAdapter obj)
        {
            return new ValueRatioUnit(obj.value1, obj.value2, obj.Unit);
        }

        /// <summary>
        /// UnitName and PublicId come back null after this conversion.
        /// </summary>
        public static explicit operator ValueRatioUnitAdapter(ValueRatioUnit obj)
        {
            return new ValueRatioUnitAdapter(obj.Value1, obj.Value2, obj.Unit);
        }
    }
}
