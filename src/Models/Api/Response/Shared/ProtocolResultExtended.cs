/*
 * ProtocolResult with an optional date, serialized as one more data member alongside the inherited
 * three.
 */
using EMCAdapter.Base.Enums;
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Api.Response.Shared
{
    [DataContract]
    public class ProtocolResultExtended : ProtocolResult
    {
        [DataMember(Name = "date")]
        private readonly DateTime? date;

        [IgnoreDataMember]
        public DateTime? Date => date;

        [JsonConstructor]
        public ProtocolResultExtended(string headerId, ProtocolResultStatus status, string comment, DateTime? date) : base(headerId, status, comment)
        {
            this.date = date;
        }

        /// <summary>
        /// Copies the header id, status and comment from other, which must not be null because its
        /// getters are read directly; a null date gives a null Date.
        /// </summary>
        public static ProtocolResultExtended FromProtocolResult(ProtocolResult other, DateTime? date)
        {
            return new ProtocolResultExtended(other.HeaderId, other.Status, other.Comment, date);
        }
    }
}
