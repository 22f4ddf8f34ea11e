/*
 * The front-end form of a ProtocolExtended. It copies the protocol's metadata (patient, clinic,
 * department, author, date, status, text) and turns each Event into an EventInterface, which in
 * turn converts its clarifications. FromProtocolExtended also stores a header id supplied by the
 * caller and a CanEdit flag, and ToProtocolExtended maps the edited form back. The two methods
 * form a round trip over the event tree, except for the fields that exist only on this side.
 */
using System;
using System.Collections.Generic;
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Api.Request.Shared;
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Front.Shared
{
    public class ProtocolInterface
    {
        public UInt64 LibId { get; set; }
        public string PublicId { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public List<EventInterface> Events { get; set; }
        public ProtocolContainerAdapter SatelliteData { get; set; }
        public ObjectConcept Patient { get; set; }
        public DateTime? Date { get; set; }
        public RecordStatus Status { get; set; }
        public ObjectConcept Clinic { get; set; }
        public ObjectConcept Department { get; set; }
        public ObjectConcept Author { get; set; }
        public string HeaderId { get; set; }
        public ProtocolType Type { get; set; }
        public bool CanEdit { get; set; }

        /// <summary>
        /// Delegates to ProtocolExtended's check on the Patient concept. It is ignored by both
        /// DataContract and System.Text.Json, so it is computed when read and never serialized.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public bool CheckValidPatientId
        {
            get => ProtocolExtended.CheckValidObjectConceptId(this.Patient);
        }

        /// <summary>
        /// Same as CheckValidPatientId but delegates to the public-id check, and is likewise never
        /// serialized.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public bool CheckValidPatientPublicId
        {
            get => ProtocolExtended.CheckValidObjectConceptPublicId(this.Patient);
        }

        /// <summary>
        /// Returns null when given null. The headerId argument is stored as passed rather than read
        /// from the protocol, and Type is not set, so it keeps its default value.
        /// </summary>
        public static ProtocolInterface FromProtocolExtended(ProtocolExtended protocolExtended, string headerId)
        {
            if (protocolExtended == null) 
            {
                return null;
            }
            ProtocolInterface protocolInterface = new ProtocolInterface
            {
                LibId = protocolExtended.LibId,
                PublicId = protocolExtended.PublicId,
                Name = protocolExtended.Name,
                Text = protocolExtended.Text,
                Events = new List<EventInterface>(),
                SatelliteData = protocolExtended.SatelliteData,
                Patient = protocolExtended.Patient,
                Date = protocolExtended.Date,
                Status = protocolExtended.Status,
                Clinic = protocolExtended.Clinic,
                Department = protocolExtended.Department,
                Author = protocolExtended.Author,
                HeaderId = headerId,
                CanEdit = GetCanEdit(protocolExtended.Date)
            };
            // With no events, the result keeps an empty, non-null Events list.
            if (protocolExtended.Events == null || protocolExtended.Events.Count == 0)
            {
                return protocolInterface;
            }
            // Events are converted in order, and any null returned by FromEvent is skipped.
            foreach (Event tEvent in protocolExtended.Events)
            {
                EventInterface eventInterface = EventInterface.FromEvent(tEvent);
                if (eventInterface != null)
                {
                    protocolInterface.Events.Add(eventInterface);
                }
                
            }
            return protocolInterface;
        }

        /// <summary>
        /// As written, the date is not used and the result is true, so every protocol converted by
        /// FromProtocolExtended has CanEdit set to true.
        /// </summary>
        private static bool GetCanEdit(DateTime? date)
        {
            return true;
        }

        /// <summary>
        /// HeaderId, Type and CanEdit have no counterpart in the object built here, so they are
        /// dropped on the way back. Events is always a new list, filled by calling ToEvent on each
        /// entry.
        /// </summary>
        public ProtocolExtended ToProtocolExtended()
        {
            ProtocolExtended protocolExtended = new ProtocolExtended
            {
                LibId = LibId,
                PublicId = PublicId,
                Name = Name,
                Text = Text,
                Events = new List<Event>(),
                SatelliteData = SatelliteData,
                Patient = Patient,
                Date = Date,
                Status = Status,
                Clinic = Clinic,
                Department = Department,
                Author = Author
            };
            if (Events == null || Events.Count == 0)
            {
                return protocolExtended;
            }
            foreach (EventInterface currentEventInterface in Events)
            {
                Event currentEvent = currentEventInterface.ToEvent();
                if (currentEvent != null)
                {
                    protocolExtended.Events.Add(currentEvent);
                }

            }
            return protocolExtended;
        }
    }
}
