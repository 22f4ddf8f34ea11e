/*
 * Request model for an event inside a protocol; it has the same shape as Clarification and holds
 * the top level of its clarification tree.
 */
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite;
using System.Collections.Generic;

namespace EMCAdapter.Base.Models.Api.Request.Shared
{
    public class Event
    {
        public ulong LibId { get; set; }
        public string PublicId { get; set; }
        public string Name { get; set; }

        public double? Value { get; set; }

        public List<Clarification> Clarifications { get; set; }

        public ContainerAdapter SatelliteData { get; set; }
    }
}
