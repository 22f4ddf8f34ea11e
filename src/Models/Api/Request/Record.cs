/*
 * Request model for one record: who it is for, when, its status, where and by whom it was made,
 * and the protocols it carries.
 */
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Api.Request.Shared;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Api.Request
{
    public class Record
    {
        public ObjectConcept Patient { get; set; }
        public DateTime? Date { get; set; }
        public RecordStatus Status { get; set; }
        public ObjectConcept Clinic { get; set; }
        public ObjectConcept Department { get; set; }
        public ObjectConcept Author { get; set; }
        public List<Protocol> Protocols { get; set; }

        /// <summary>
        /// Kept out of both JSON and data-contract output; true only when Patient is non-null with
        /// a nonzero Id, using ProtocolExtended's shared check.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public bool CheckValidPatient => ProtocolExtended.CheckValidObjectConceptId(Patient);
    }
}
