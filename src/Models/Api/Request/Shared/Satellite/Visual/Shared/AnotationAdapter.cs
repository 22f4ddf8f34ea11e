/*
 * Carries one annotation (id, crowd flag, layer, category index, segmentations, box and area) as a
 * data-contract object and converts it to and from the Anotation model. Both explicit operators
 * return null for null input. They convert each segmentation through SegmentationAdapter's
 * operators and the box through BoxAdapter's, and copy the scalar fields unchanged. A null or
 * empty segmentation list comes out as null, not as an empty list.
 */
using System.Text.Json.Serialization;
using System.Runtime.Serialization;

namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Visual.Shared
{
    using EMC.Api.Base.Models.Shared.SatelliteData.Visual.Shared;
    using System.Collections.Generic;

    /// <summary>
    /// DataMember names set the wire keys on the private fields, while the public properties are
    /// ignored, so each value is serialized once.
    /// </summary>
    [DataContract]
    public class AnotationAdapter
    {
        [DataMember(Name = "id")]
        private readonly int id;
        [DataMember(Name = "isScrowd")]
        private readonly int isScrowd;
        [DataMember(Name = "layer")]
        private readonly string layer;
        [DataMember(Name = "categoryIndex")]
        private readonly int categoryIndex;
        [DataMember(Name = "segmentations")]
        private readonly List<SegmentationAdapter> segmentations;
        [DataMember(Name = "box")]
        private readonly BoxAdapter box;
        [DataMember(Name = "area")]
        private readonly double area;

        [IgnoreDataMember]
        public int Id => this.id;
        [IgnoreDataMember]
        public int IsScrowd => this.isScrowd;
        [IgnoreDataMember]
        public string Layer => this.layer;
        [IgnoreDataMember]
        public int CategoryIndex => this.categoryIndex;
        [IgnoreDataMember]
        public List<SegmentationAdapter> Segmentations => this.segmentations;
        [IgnoreDataMember]
        public BoxAdapter Box => this.box;
        [IgnoreDataMember]
        public double Area => this.area;

        /// <summary>
        /// System.Text.Json builds the object through this constructor; its parameter names match
        /// the property names so the keys bind to them.
        /// </summary>
        [JsonConstructor]
        public AnotationAdapter(int id, int isScrowd, string layer, int categoryIndex, List<SegmentationAdapter> segmentations, BoxAdapter box, double area)
        {
            this.id = id;
            this.isScrowd = isScrowd;
            this.layer = layer;
            this.categoryIndex = categoryIndex;
            this.segmentations = segmentations;
            this.box = box;
            this.area = area;
        }

        public static explicit operator Anotation(AnotationAdapter obj)
        {

            if (obj == null)
            {
                return null;
            }
            // Stays null unless the source has at least one item, so an empty list turns into null
            // after a conversion.
            List<Segmentation> segmentations = null;
            if (obj.Segmentations?.Count > 0)
            {
                segmentations = new List<Segmentation>();
                foreach (var item in obj.Segmentations)
                {
                    segmentations.Add((Segmentation)item);
                }
            }
            // The box cast reads obj.Box directly, so a null box makes BoxAdapter's operator throw
            // instead of passing null on.
            return new Anotation(obj.Id, obj.IsScrowd, obj.Layer, obj.CategoryIndex, segmentations, (Box)obj.Box, obj.Area);
        }

        public static explicit operator AnotationAdapter(Anotation obj)
        {

            if (obj == null)
            {
                return null;
            }
            // Mirrors the other direction: the list stays null for a null or empty source, and the
            // items keep their order.
            List<SegmentationAdapter> segmentations = null;
            if (obj.Segmentations?.Count > 0)
            {
                segmentations = new List<SegmentationAdapter>();
                foreach (var item in obj.Segmentations)
                {
                    segmentations.Add((SegmentationAdapter)item);
                }
            }
            return new AnotationAdapter(obj.Id, obj.IsScrowd, obj.Layer, obj.CategoryIndex, segmentations, (BoxAdapter)obj.Box, obj.Area);
        }
    }
}
