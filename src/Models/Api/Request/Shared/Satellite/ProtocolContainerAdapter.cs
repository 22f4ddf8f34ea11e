/*
 * Request-side wrapper for protocol-level satellite data, holding one read-only collection of
 * visual data adapters. Like ContainerAdapter, it is built through its JSON constructor and
 * serialized by data contract from the private field. It converts both ways with
 * ProtocolContainer, casting item by item. Null input gives null, and a null or empty collection
 * becomes null.
 */
using EMC.Api.Base.Models.Shared.SatelliteData;
using EMC.Api.Base.Models.Shared.SatelliteData.Visual;
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Visual;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite
{
    [DataContract]
    public class ProtocolContainerAdapter
    {
        [DataMember(Name = "visualDatas")]
        private readonly IReadOnlyCollection<VisualDataAdapter> visualDatas;

        [IgnoreDataMember]
        public IReadOnlyCollection<VisualDataAdapter> VisualDatas => visualDatas;

        [JsonConstructor]
        public ProtocolContainerAdapter(IReadOnlyCollection<VisualDataAdapter> visualDatas)
        {
            // Stored as given, with no check or copy, so a null collection stays null.
            this.visualDatas = visualDatas;
        }

        /// <summary>
        /// For example, three visual items give a three-item list, while zero items give a
        /// ProtocolContainer built with null.
        /// </summary>
        public static explicit operator ProtocolContainer(ProtocolContainerAdapter obj)
        {
            if (obj is null)
            {
                return null;
            }

            List<VisualData> visualDatas = null;
            if (obj.VisualDatas?.Count > 0)
            {
                visualDatas = new List<VisualData>();
                foreach (var item in obj.VisualDatas)
                {
                    visualDatas.Add((VisualData)item);
                }
            }
            return new(visualDatas);
        }

        /// <summary>
        /// Mirror of the conversion above, casting each item to VisualDataAdapter under the same
        /// null and empty rules.
        /// </summary>
        public static explicit operator ProtocolContainerAdapter(ProtocolContainer obj)
        {
            if (obj is null)
            {
                return null;
            }

            List<VisualDataAdapter> visualDatas = null;
            if (obj.VisualDatas?.Count > 0)
            {
                visualDatas = new List<VisualDataAdapter>();
                foreach (var item in obj.VisualDatas)
                {
                    visualDatas.Add((VisualDataAdapter)item);
                }
            }
            return new(visualDatas);
        }
    }
}
