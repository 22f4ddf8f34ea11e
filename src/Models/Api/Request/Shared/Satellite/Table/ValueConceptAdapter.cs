using System.Text.Json.Serialization;
using System.Runtime.Serialization;


namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Table
{
    using EMC.Api.Base.Models.Shared.SatelliteData.Table;


    /// <summary>
    /// Table value tied to a concept given by lib and id. ConceptName and PublicId are set from
    /// JSON or later through the setters.
    /// </summary>
    [DataContract]
    public class ValueConceptAdapter
    {
        [DataMember(Name = "value")]
        private readonly double value;
        [DataMember(Name = "lib")]
        private int lib;
        [DataMember(Name = "id")]
        private long id;
        [DataMember(Name = "conceptName")]
        private string conceptName;
        [DataMember(Name = "publicId")]
        private string publicId;

        [IgnoreDataMember]
        public double Value => this.value;
        [IgnoreDataMember]
        public int Lib { get => lib; set => lib = value; }
        [IgnoreDataMember]
        public long Id { get => id; set => id = value; }
        [IgnoreDataMember]
        public string ConceptName { get => conceptName; set => conceptName = value; }
        [IgnoreDataMember]
        public string PublicId { get => publicId; set => publicId = value; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueConceptAdapter"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="lib">The lib.</param>
        /// <param name="id">The id.</param>
        /// <param name="conceptName">Name of the concept.</param>
        /// <param name="publicId">The public id.</param>
        [JsonConstructor]
        public ValueConceptAdapter(double value, int lib, long id, string conceptName, string publicId)
        {
            this.value = value;
            this.lib = lib;
            this.id = id;
            this.conceptName = conceptName;
            this.publicId = publicId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValueConceptAdapter"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="lib">The lib.</param>
        /// <param name="id">The id.</param>
        public ValueConceptAdapter(double value, int lib, long id)
        {
            this.value = value;
            this.lib = lib;
            this.id = id;
        }

        /// <summary>
        /// Only value, lib and id reach the model; conceptName and publicId are dropped. A null
        /// argument throws.
        /// </summary>
        public static explicit operator ValueConcept(ValueConceptAdapter obj)
        {
            return new ValueConcept(obj.Value, obj.Lib, obj.Id);
        }

        /// <summary>
        /// The result has null ConceptName and PublicId, so they must be set afterwards if they are
        /// needed.
        /// </summary>
        public static explicit operator ValueConceptAdapter(ValueConcept obj)
        {
            return new ValueConceptAdapter(obj.Value, obj.Lib, obj.Id);
        }
    }
}
