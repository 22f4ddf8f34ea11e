/*
 * Holds a rectangle as a top-left corner plus width and height, and converts it to and from the
 * Box model by copying the four doubles in that order.
 */
using System.Text.Json.Serialization;
using System.Runtime.Serialization;


namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Visual.Shared
{
    using EMC.Api.Base.Models.Shared.SatelliteData.Visual.Shared;

    [DataContract]
    public class BoxAdapter
    {
        [DataMember(Name = "topLeftX")]
        private readonly double topLeftX;
        [DataMember(Name = "topLeftY")]
        private readonly double topLeftY;
        [DataMember(Name = "width")]
        private readonly double width;
        [DataMember(Name = "height")]
        private readonly double height;

        [IgnoreDataMember]
        public double TopLeftX => this.topLeftX;
        [IgnoreDataMember]
        public double TopLeftY => this.topLeftY;
        [IgnoreDataMember]
        public double Width => this.width;
        [IgnoreDataMember]
        public double Height => this.height;

        /// <summary>
        /// Parameter names match the property names so System.Text.Json can bind the topLeftX,
        /// topLeftY, width and height keys.
        /// </summary>
        [JsonConstructor]
        public BoxAdapter(double topLeftX, double topLeftY, double width, double height)
        {
            this.topLeftX = topLeftX;
            this.topLeftY = topLeftY;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// The argument is read without a null check, so it must be non-null; AnotationAdapter
        /// calls this for every annotation's box.
        /// </summary>
        public static explicit operator Box(BoxAdapter obj)
        {
            return new Box(obj.TopLeftX, obj.TopLeftY, obj.Width, obj.Height);
        }

        public static explicit operator BoxAdapter(Box obj)
        {
            return new BoxAdapter(obj.TopLeftX, obj.TopLeftY, obj.Width, obj.Height);
        }
    }
}
