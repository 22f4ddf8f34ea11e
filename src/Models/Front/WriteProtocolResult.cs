/*
 * Wraps one ProtocolResultExtended, serialized as "protocolResult" and fixed after construction.
 */
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using EMCAdapter.Base.Models.Api.Response.Shared;

namespace EMCAdapter.Base.Models.Front
{
    [DataContract]
    public class WriteProtocolResult
    {
        [DataMember(Name = "protocolResult")]
        private readonly ProtocolResultExtended protocolResult;

        /// <summary>
        /// Unlike ReplaceProtocolResult, this getter keeps the ProtocolResultExtended type, so
        /// callers can reach its extra members without a cast.
        /// </summary>
        [IgnoreDataMember]
        public ProtocolResultExtended ProtocolResult
        {
            get => protocolResult;
        }

        [JsonConstructor]
        public WriteProtocolResult(ProtocolResultExtended protocolResult)
        {
            this.protocolResult = protocolResult;
        }
    }
}
