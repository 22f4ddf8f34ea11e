/*
 * Immutable response entry for one protocol: a header id, a status and a comment, set once in the
 * constructor and read through getters. Data-contract serialization writes the private fields
 * under camelCase names, and ProtocolResultExtended adds a date.
 */
using EMCAdapter.Base.Enums;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Api.Response.Shared
{
    [DataContract]
    public class ProtocolResult
    {
        [DataMember(Name = "headerId")]
        private readonly string headerId;

        [DataMember(Name = "status")]
        private readonly ProtocolResultStatus status;

        [DataMember(Name = "comment")]
        private readonly string comment;

        [IgnoreDataMember]
        public string HeaderId => headerId;

        [IgnoreDataMember]
        public ProtocolResultStatus Status => status;

        [IgnoreDataMember]
        public string Comment => comment;

        /// <summary>
        /// Values are stored without checks, so a null header id or comment stays null.
        /// </summary>
        [JsonConstructor]
        public ProtocolResult(string headerId, ProtocolResultStatus status, string comment)
        {
            this.headerId = headerId;
            this.status = status;
            this.comment = comment;
        }
    }
}
