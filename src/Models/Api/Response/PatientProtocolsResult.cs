/*
 * Response holding protocols in a dictionary of ProtocolExtended keyed by string, so each entry
 * carries its own record-level fields.
 */
using EMCAdapter.Base.Models.Api.Request.Shared;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Api.Response
{
    [DataContract]
    public class PatientProtocolsResult
    {
        [DataMember(Name = "protocols")]
        private Dictionary<string, ProtocolExtended> protocols;

        /// <summary>
        /// Returns the live dictionary, so callers can add, replace or remove entries in this
        /// result.
        /// </summary>
        [IgnoreDataMember]
        public Dictionary<string, ProtocolExtended> Protocols => protocols;

        [JsonConstructor]
        public PatientProtocolsResult(Dictionary<string, ProtocolExtended> protocols)
        {
            this.protocols = protocols;
        }
    }
}
