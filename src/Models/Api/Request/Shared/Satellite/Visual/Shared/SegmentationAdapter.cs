/*
 * Holds one segmentation as a count and two double arrays, x and y, and converts it to and from
 * Segmentation.
 */
using System.Text.Json.Serialization;
using System.Runtime.Serialization;


namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Visual.Shared
{
    using EMC.Api.Base.Models.Shared.SatelliteData.Visual.Shared;
    [DataContract]
    public class SegmentationAdapter
    {
        [DataMember(Name = "count")]
        private readonly int count;
        [DataMember(Name = "x")]
        private readonly double[] x;
        [DataMember(Name = "y")]
        private readonly double[] y;

        [IgnoreDataMember]
        public int Count => this.count;
        [IgnoreDataMember]
        public double[] X => this.x;
        [IgnoreDataMember]
        public double[] Y => this.y;

        /// <summary>
        /// The arrays are stored by reference, not copied, so the adapter and the caller share
        /// them.
        /// </summary>
        [JsonConstructor]
        public SegmentationAdapter(int count, double[] x, double[] y)
        {
            this.count = count;
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// The same array references go into the Segmentation, and nothing checks the count against
        /// the array lengths.
        /// </summary>
        public static explicit operator Segmentation(SegmentationAdapter obj)
        {
            return new Segmentation(obj.Count, obj.X, obj.Y);
        }

        public static explicit operator SegmentationAdapter(Segmentation obj)
        {
            return new SegmentationAdapter(obj.Count, obj.X, obj.Y);
        }
    }
}
