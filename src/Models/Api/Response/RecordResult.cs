/*
 * Response for a saved record: a list of per-protocol results and a date. The two non-JSON
 * constructors start with an empty list ready for adding, while the JSON constructor stores
 * whatever list arrives.
 */
using EMCAdapter.Base.Models.Api.Response.Shared;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Api.Response
{
    [DataContract]
    public class RecordResult
    {
        [DataMember(Name = "protocolResults")]
        private readonly List<ProtocolResult> protocolResults;

        [DataMember(Name = "date")]
        private readonly DateTime date;

        [IgnoreDataMember]
        public List<ProtocolResult> ProtocolResults => protocolResults;

        [IgnoreDataMember]
        public DateTime Date => date;

        public RecordResult()
        {
            protocolResults = new List<ProtocolResult>();
            // DateTime.Now gives local time, not UTC.
            date = DateTime.Now;
        }

        public RecordResult(DateTime date)
        {
            protocolResults = new List<ProtocolResult>();
            this.date = date;
        }

        [JsonConstructor]
        public RecordResult(List<ProtocolResult> protocolResults, DateTime date)
        {
            // Stored without a null check, so a payload without protocolResults can leave
            // ProtocolResults returning null.
            this.protocolResults = protocolResults;
            this.date = date;
        }
    }
}
