/*
 * Request model for one protocol, with library and public identifiers, a name, free text, its
 * events, protocol-level satellite data and a group id. ProtocolExtended builds on it with
 * record-level fields.
 */
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite;
using EMCAdapter.Base.Models.Api.Response.Shared;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Api.Request.Shared
{
    public class Protocol
    {
        public ulong LibId { get; set; }
        public string PublicId { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }

        public List<Event> Events { get; set; }

        public ProtocolContainerAdapter SatelliteData { get; set; }

        public string GroupId { get; set; }
    }
}
