/*
 * A protocol that also carries the record-level fields (patient, date, status, clinic, department,
 * author), so it can stand alone, as PatientProtocolsResult uses it. Its internal static checks
 * are shared with Record.
 */
using EMCAdapter.Base.Enums;
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Api.Request.Shared
{
    public class ProtocolExtended : Protocol
    {
        public ObjectConcept Patient { get; set; }
        public DateTime? Date { get; set; }
        public RecordStatus Status { get; set; }
        public ObjectConcept Clinic { get; set; }
        public ObjectConcept Department { get; set; }
        public ObjectConcept Author { get; set; }

        /// <summary>
        /// Computed checks, excluded from JSON and data-contract serialization so they never appear
        /// in payloads.
        /// </summary>
        [JsonIgnore]
        [IgnoreDataMember]
        public bool CheckValidPatientId => CheckValidObjectConceptId(Patient);

        [JsonIgnore]
        [IgnoreDataMember]
        public bool CheckValidPatientPublicId => CheckValidObjectConceptPublicId(Patient);

        /// <summary>
        /// Fails for a null object or an Id of 0; for example, Id 5 passes.
        /// </summary>
        internal static bool CheckValidObjectConceptId(ObjectConcept obj) => obj is not null && obj.Id != 0;
        /// <summary>
        /// Fails for a null object or a PublicId that is null, empty or only whitespace.
        /// </summary>
        internal static bool CheckValidObjectConceptPublicId(ObjectConcept obj) => obj is not null && !string.IsNullOrWhiteSpace(obj.PublicId);
    }
}
