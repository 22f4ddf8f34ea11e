/*
 * Wraps one ProtocolResultExtended, serialized as "protocolResult" and fixed after construction.
 */
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using EMCAdapter.Base.Models.Api.Response.Shared;

namespace EMCAdapter.Base.Models.Front
{
    [DataContract]
    public class ReplaceProtocolResult
    {
        [DataMember(Name = "protocolResult")]
        private readonly ProtocolResultExtended protocolResult;

        /// <summary>
        /// The getter returns the stored ProtocolResultExtended typed as ProtocolResult, so callers
        /// see only ProtocolResult members unless they cast. WriteProtocolResult returns the
        /// extended type instead.
        /// </summary>
        [IgnoreDataMember]
        public ProtocolResult ProtocolResult
        {
            get => protocolResult;
        }

        [JsonConstructor]
        public ReplaceProtocolResult(ProtocolResultExtended protocolResult)
        {
            this.protocolResult = protocolResult;
        }
    }
}
