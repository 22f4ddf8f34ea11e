/*
 * A front-end mirror of an Event, one level above ClarificationInterface, with the same fields and
 * conversion to and from Event. FromEvent and ToEvent handle the event node itself and pass each
 * child to ClarificationInterface.FromClarification or ToClarification, which recurse through the
 * deeper levels. ProtocolInterface calls these two methods for every event in a protocol.
 */
using System;
using System.Collections.Generic;
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Api.Request.Shared;
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite;
using UMKBCoreAPI.Common;

namespace EMCAdapter.Base.Models.Front.Shared
{
    public class EventInterface
    {
        public UInt64 LibId { get; set; }
        public string PublicId { get; set; }
        public string Name { get; set; }
        public double? Value { get; set; }
        public List<ClarificationInterface> Clarifications { get; set; }
        public ContainerAdapter SatelliteData { get; set; }
        public CreationElementType Type { get; set; }

        /// <summary>
        /// A null input gives null, which ProtocolInterface.FromProtocolExtended checks for and
        /// skips. Otherwise the result always has a non-null Clarifications list.
        /// </summary>
        internal static EventInterface FromEvent(Event tEvent)
        {
            if (tEvent == null)
            {
                return null;
            }
            CreationElementType type = CreationElementType.Default;
            // Uses the same library test as ClarificationInterface: the event is a Localization
            // only when Converters.GetLib(LibId) is in LOCALIZATION_LIBS.
            if (Consts.LOCALIZATION_LIBS.Contains(Converters.GetLib(tEvent.LibId)))
            {
                type = CreationElementType.Localization;
            }

            EventInterface eventInterface = new EventInterface
            {
                LibId = tEvent.LibId,
                PublicId = tEvent.PublicId,
                Name = tEvent.Name,
                Value = tEvent.Value,
                Clarifications = new List<ClarificationInterface>(),
                SatelliteData = tEvent.SatelliteData,
                Type = type,
            };
            if (tEvent.Clarifications == null || tEvent.Clarifications.Count == 0)
            {
                return eventInterface;
            }
            // Child clarifications keep their order, and any that convert to null are left out.
            foreach (Clarification clarification in tEvent.Clarifications)
            {
                ClarificationInterface clarificationInterface = ClarificationInterface.FromClarification(clarification);
                if (clarificationInterface != null)
                {

                    eventInterface.Clarifications.Add(clarificationInterface);
                }
            }
            return eventInterface;
        }

        /// <summary>
        /// Builds a new Event from the current property values. Type is not carried over, and a
        /// null or empty Clarifications gives an Event with an empty list.
        /// </summary>
        internal Event ToEvent()
        {
            Event tEvent = new Event
            {
                LibId = LibId,
                PublicId = PublicId,
                Name = Name,
                Value = Value,
                Clarifications = new List<Clarification>(),
                SatelliteData = SatelliteData,
            };
            if (Clarifications == null || Clarifications.Count == 0)
            {
                return tEvent;
            }
            foreach (ClarificationInterface currentClarificationInterface in Clarifications)
            {
                Clarification currentClarification = currentClarificationInterface.ToClarification();
                if (currentClarification != null)
                {
                    tEvent.Clarifications.Add(currentClarification);
                }
            }
            return tEvent;
        }
    }
}
