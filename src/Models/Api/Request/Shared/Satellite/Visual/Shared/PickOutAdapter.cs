/*
 * Groups a serial and its name with lists of image data and annotations, and converts the whole
 * group to and from the PickOut model. Each explicit operator returns null for null input. It then
 * rebuilds each list item by item through the ImageDataAdapter and AnotationAdapter casts, keeping
 * the item order. A list that is null or has zero items is passed on as null, so an empty list
 * never survives a conversion. VisualDataAdapter calls these operators for every pick-out it
 * holds.
 */
using System.Text.Json.Serialization;
using System.Runtime.Serialization;


namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Visual.Shared
{
    using System.Collections.Generic;
    using EMC.Api.Base.Models.Shared.SatelliteData.Visual.Shared;

    [DataContract]
    public class PickOutAdapter
    {
        [DataMember(Name = "serial")]
        private readonly string serial;
        [DataMember(Name = "serialName")]
        private readonly string serialName;
        [DataMember(Name = "imageDatas")]
        private readonly List<ImageDataAdapter> imageDatas;
        [DataMember(Name = "anotations")]
        private readonly List<AnotationAdapter> anotations;

        [IgnoreDataMember]
        public string Serial => this.serial;
        [IgnoreDataMember]
        public string SerialName => this.serialName;
        [IgnoreDataMember]
        public List<ImageDataAdapter> ImageDatas => this.imageDatas;
        [IgnoreDataMember]
        public List<AnotationAdapter> Anotations => this.anotations;

        /// <summary>
        /// System.Text.Json binds the serial, serialName, imageDatas and anotations keys to these
        /// same-named parameters.
        /// </summary>
        [JsonConstructor]
        public PickOutAdapter(string serial, string serialName, List<ImageDataAdapter> imageDatas, List<AnotationAdapter> anotations)
        {
            this.serial = serial;
            this.serialName = serialName;
            this.imageDatas = imageDatas;
            this.anotations = anotations;
        }

        public static explicit operator PickOut(PickOutAdapter obj)
        {

            if (obj == null)
            {
                return null;
            }

            // Both lists stay null unless the source list has at least one item; for example, two
            // images and no annotations give a two-item imageDatas and a null anotations.
            List<ImageData> imageDatas = null;
            List<Anotation> anotations = null;

            if (obj.ImageDatas?.Count > 0)
            {
                imageDatas = new List<ImageData>();
                foreach (var item in obj.ImageDatas)
                {
                    imageDatas.Add((ImageData)item);
                }
            }

            if (obj.Anotations?.Count > 0)
            {
                anotations = new List<Anotation>();
                foreach (var item in obj.Anotations)
                {
                    // Each AnotationAdapter cast converts that annotation's own segmentations and
                    // box in turn.
                    anotations.Add((Anotation)item);
                }
            }

            return new PickOut(obj.Serial, obj.SerialName, imageDatas, anotations);
        }

        public static explicit operator PickOutAdapter(PickOut obj)
        {

            if (obj == null)
            {
                return null;
            }

            // Same rule in reverse: a null or empty model list becomes a null adapter list.
            List<ImageDataAdapter> imageDatas = null;
            List<AnotationAdapter> anotations = null;

            if (obj.ImageDatas?.Count > 0)
            {
                imageDatas = new List<ImageDataAdapter>();
                foreach (var item in obj.ImageDatas)
                {
                    imageDatas.Add((ImageDataAdapter)item);
                }
            }

            if (obj.Anotations?.Count > 0)
            {
                anotations = new List<AnotationAdapter>();
                foreach (var item in obj.Anotations)
                {
                    // A null Anotation item becomes a null entry here, because AnotationAdapter's
                    // operator returns null for null input.
                    anotations.Add((AnotationAdapter)item);
                }
            }

            return new PickOutAdapter(obj.Serial, obj.SerialName, imageDatas, anotations);
        }
    }
}
