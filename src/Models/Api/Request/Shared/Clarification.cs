/*
 * Request model for one node of a clarification tree: identifiers, a name, an optional numeric
 * value, child clarifications and satellite data.
 */
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite;
using System.Collections.Generic;

namespace EMCAdapter.Base.Models.Api.Request.Shared
{
    public class Clarification
    {
        public ulong LibId { get; set; }
        public string PublicId { get; set; }
        public string Name { get; set; }

        public double? Value { get; set; }

        /// <summary>
        /// This list refers to the same type, so clarifications can nest to any depth.
        /// </summary>
        public List<Clarification> Clarifications { get; set; }

        public ContainerAdapter SatelliteData { get; set; }
    }
}
