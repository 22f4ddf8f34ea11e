/*
 * Describes one image entry by layer, width, height and name, and converts it to and from
 * ImageData by copying the four values in constructor order.
 */
using System.Text.Json.Serialization;
using System.Runtime.Serialization;


namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Visual.Shared
{
    using EMC.Api.Base.Models.Shared.SatelliteData.Visual.Shared;

    [DataContract]
    public class ImageDataAdapter
    {
        [DataMember(Name = "layer")]
        private readonly string layer;
        [DataMember(Name = "width")]
        private readonly long width;
        [DataMember(Name = "height")]
        private readonly long height;
        [DataMember(Name = "name")]
        private readonly string name;
        [IgnoreDataMember]
        public string Layer => this.layer;
        [IgnoreDataMember]
        public long Width => this.width;
        [IgnoreDataMember]
        public long Height => this.height;
        [IgnoreDataMember]
        public string Name => this.name;

        /// <summary>
        /// Parameter names match the properties so System.Text.Json binds the layer, width, height
        /// and name keys through this constructor.
        /// </summary>
        [JsonConstructor]
        public ImageDataAdapter(string layer, long width, long height, string name)
        {
            this.layer = layer;
            this.width = width;
            this.height = height;
            this.name = name;
        }

        /// <summary>
        /// The argument is dereferenced without a null check, so a null list item reaching this
        /// cast throws NullReferenceException.
        /// </summary>
        public static explicit operator ImageData(ImageDataAdapter obj)
        {
            return new ImageData(obj.Layer, obj.Width, obj.Height, obj.Name);
        }

        public static explicit operator ImageDataAdapter(ImageData obj)
        {
            return new ImageDataAdapter(obj.Layer, obj.Width, obj.Height, obj.Name);
        }

    }
}
