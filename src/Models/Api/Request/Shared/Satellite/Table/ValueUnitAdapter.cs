using System.Text.Json.Serialization;
using System.Runtime.Serialization;

namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Table
{
    using EMC.Api.Base.Models.Shared.SatelliteData.Table;

    /// <summary>
    /// A single value with a unit id. UnitName and PublicId are present only in JSON or set later.
    /// </summary>
    [DataContract]
    public class ValueUnitAdapter
    {
        [DataMember(Name = "value")]
        private readonly double value;
        [DataMember(Name = "unit")]
        private long unit;
        [DataMember(Name = "unitName")]
        private string unitName;
        [DataMember(Name = "publicId")]
        private string publicId;

        [IgnoreDataMember]
        public double Value => this.value;
        [IgnoreDataMember]
        public long Unit { get => unit; set => unit = value; }
        [IgnoreDataMember]
        public string UnitName { get => unitName; set => unitName = value; }
        [IgnoreDataMember]
        public string PublicId { get => publicId; set => publicId = value; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueUnitAdapter"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        /// <param name="unitName">Name of the unit.</param>
        /// <param name="publicId">The public id.</param>
        [JsonConstructor]
        public ValueUnitAdapter(double value, long unit, string unitName, string publicId)
        {
            this.value = value;
            this.unit = unit;
            this.unitName = unitName;
            this.publicId = publicId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueUnitAdapter"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        public ValueUnitAdapter(double value, long unit)
        {
            this.value = value;
            this.unit = unit;
        }

        /// <summary>
        /// Only value and unit are passed on, and a null argument throws.
        /// </summary>
        public static explicit operator ValueUnit(ValueUnitAdapter obj)
        {
            return new ValueUnit(obj.Value, obj.Unit);
        }

        /// <summary>
        /// The result has null UnitName and PublicId.
        /// </summary>
        public static explicit operator ValueUnitAdapter(ValueUnit obj)
        {
            return new ValueUnitAdapter(obj.Value, obj.Unit);
        }
    }
}
