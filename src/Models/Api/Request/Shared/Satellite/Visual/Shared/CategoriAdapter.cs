using System.Text.Json.Serialization;
using System.Runtime.Serialization;

namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Visual.Shared
{
    using EMC.Api.Base.Models.Shared.SatelliteData.Visual.Shared;

    /// <summary>
    /// Category reference identified by lib and id. PublicId and Id stay settable so they can be
    /// filled in after construction.
    /// </summary>
    [DataContract]
    public class CategoriAdapter
    {

        [DataMember(Name = "lib")]
        private readonly int lib;
        [DataMember(Name = "id")]
        private long id;
        [DataMember(Name = "publicId")]
        private string publicId;
        [DataMember(Name = "name")]
        private readonly string name;

        [IgnoreDataMember]
        public int Lib => this.lib;
        [IgnoreDataMember]
        public long Id { get => id; set => id = value; }
        [IgnoreDataMember]
        public string PublicId { get => publicId; set => publicId = value; }
        [IgnoreDataMember]
        public string Name => this.name;

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoriAdapter"/> class.
        /// </summary>
        /// <param name="lib">The lib.</param>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        /// <param name="publicId">The public id.</param>
        [JsonConstructor]
        public CategoriAdapter(int lib, long id, string name, string publicId)
        {
            this.lib = lib;
            this.id = id;
            this.name = name;
            this.publicId = publicId;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoriAdapter"/> class.
        /// </summary>
        /// <param name="lib">The lib.</param>
        /// <param name="id">The id.</param>
        /// <param name="name">The name.</param>
        public CategoriAdapter(int lib, long id, string name)
        {
            this.lib = lib;
            this.id = id;
            this.name = name;
        }

        /// <summary>
        /// Only lib, id and name reach the model, and a null argument throws.
        /// </summary>
        public static explicit operator Categori(CategoriAdapter obj)
        {
            return new Categori(obj.Lib, obj.Id, obj.Name);
        }

        /// <summary>
        /// The result always has a null PublicId.
        /// </summary>
        public static explicit operator CategoriAdapter(Categori obj)
        {
            return new CategoriAdapter(obj.Lib, obj.Id, obj.Name);
        }
    }
}
