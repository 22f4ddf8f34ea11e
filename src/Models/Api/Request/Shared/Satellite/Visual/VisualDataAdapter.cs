/*
 * Represents the root of the visual satellite data: a path string, a list of categories and a list
 * of pick-outs, converted to and from VisualData. The explicit operators return null for null
 * input. They convert each category through CategoriAdapter and each pick-out through
 * PickOutAdapter, which in turn converts its images, annotations, segmentations and boxes, so one
 * cast walks the whole tree. Lists that are null or empty become null on the other side.
 */
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Visual.Shared;

namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Visual
{
    using EMC.Api.Base.Models.Shared.SatelliteData.Visual;
    using EMC.Api.Base.Models.Shared.SatelliteData.Visual.Shared;
    using System.Collections.Generic;

    /// <summary>
    /// The wire keys come from the DataMember names on the private fields, and the ignored
    /// properties only expose them.
    /// </summary>
    [DataContract]
    public class VisualDataAdapter
    {
        [DataMember(Name = "pathToOrigin")]
        private readonly string pathToOrigin;
        [DataMember(Name = "categories")]
        private readonly List<CategoriAdapter> categories;
        [DataMember(Name = "pickOuts")]
        private readonly List<PickOutAdapter> pickOuts;

        [IgnoreDataMember]
        public string PathToOrigin => this.pathToOrigin;
        [IgnoreDataMember]
        public List<CategoriAdapter> Categories => this.categories;
        [IgnoreDataMember]
        public List<PickOutAdapter> PickOuts => this.pickOuts;

        /// <summary>
        /// System.Text.Json binds the pathToOrigin, categories and pickOuts keys to these
        /// parameters by name.
        /// </summary>
        [JsonConstructor]
        public VisualDataAdapter(string pathToOrigin, List<CategoriAdapter> categories, List<PickOutAdapter> pickOuts)
        {
            this.pathToOrigin = pathToOrigin;
            this.categories = categories;
            this.pickOuts = pickOuts;
        }

        public static explicit operator VisualData(VisualDataAdapter obj)
        {

            if (obj == null)
            {
                return null;
            }

            // Both lists stay null unless the source list has items; for example, zero categories
            // and three pick-outs give a null categories list and a three-item pickOuts list.
            List<Categori> categories = null;
            List<PickOut> pickOuts = null;

            if (obj.Categories?.Count > 0)
            {
                categories = new List<Categori>();
                foreach (var item in obj.Categories)
                {
                    categories.Add((Categori)item);
                }
            }

            if (obj.PickOuts?.Count > 0)
            {
                pickOuts = new List<PickOut>();
                foreach (var item in obj.PickOuts)
                {
                    // Each PickOut cast converts that pick-out's nested lists recursively, so the
                    // cost grows with the whole tree.
                    pickOuts.Add((PickOut)item);
                }
            }

            return new VisualData(obj.PathToOrigin, categories, pickOuts);
        }

        public static explicit operator VisualDataAdapter(VisualData obj)
        {
            if (obj == null)
            {
                return null;
            }

            List<CategoriAdapter> categories = null;
            List<PickOutAdapter> pickOuts = null;

            // The model-to-adapter direction keeps the same null-or-empty rule and the same item
            // order.
            if (obj.Categories?.Count > 0)
            {
                categories = new List<CategoriAdapter>();
                foreach (var item in obj.Categories)
                {
                    categories.Add((CategoriAdapter)item);
                }
            }

            if (obj.PickOuts?.Count > 0)
            {
                pickOuts = new List<PickOutAdapter>();
                foreach (var item in obj.PickOuts)
                {
                    pickOuts.Add((PickOutAdapter)item);
                }
            }

            return new VisualDataAdapter(obj.PathToOrigin, categories, pickOuts);
        }
    }
}
