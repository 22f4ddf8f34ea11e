using System.Text.Json.Serialization;
using System.Runtime.Serialization;

namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Table

{
    using EMC.Api.Base.Models.Shared.SatelliteData.Table;


    /// <summary>
    /// A value pair with a unit id. UnitName and PublicId are carried only in JSON and through the
    /// setters.
    /// </summary>
    [DataContract]
    public class ValueRangeUnitAdapter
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
        /// Initializes a new instance of the <see cref="ValueRangeUnitAdapter"/> class.
        /// </summary>
        /// <param name="value1">The value1.</param>
        /// <param name="value2">The value2.</param>
        /// <param name="unit">The unit.</param>
        /// <param name="unitName">Name of the unit.</param>
        /// <param name="publicId">The public id.</param>
        [JsonConstructor]
        public ValueRangeUnitAdapter(double value1, double value2, long unit, string unitName, string publicId)
        {
            this.value1 = value1;
            this.value2 = value2;
            this.unit = unit;
            this.unitName = unitName;
            this.publicId = publicId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueRangeUnitAdapter"/> class.
        /// </summary>
        /// <param name="value1">The value1.</param>
        /// <param name="value2">The value2.</param>
        /// <param name="unit">The unit.</param>
        public ValueRangeUnitAdapter(double value1, double value2, long unit)
        {
            this.value1 = value1;
            this.value2 = value2;
            this.unit = unit;
        }

        /// <summary>
        /// This reads the private fields directly, which gives the same values as the getters. Only
        /// value1, value2 and unit are passed on.
        /// </summary>
        public static explicit operator ValueRangeUnit(ValueRangeUnitAdapter obj)
        {
            return new ValueRangeUnit(obj.value1, obj.value2, obj.Unit);
        }

        /// <summary>
        /// UnitName and PublicId come back null, and a null argument throws.
        /// </summary>
        public static explicit operator ValueRangeUnitAdapter(ValueRangeUnit obj)
        {
            return new ValueRangeUnitAdapter(obj.Value1, obj.Value2, obj.Unit);
        }
    }
}
