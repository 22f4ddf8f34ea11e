/*
 * Mirrors a Clarification as a mutable tree for the front end and converts it in both directions.
 * FromClarification copies the plain fields, tags each node as Localization or Default from its
 * library, and recurses into child clarifications. ToClarification walks the same tree back into
 * Clarification objects. EventInterface uses both methods for the clarifications under each event.
 */
using System;
using System.Collections.Generic;
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Api.Request.Shared;
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite;
using UMKBCoreAPI.Common;

namespace EMCAdapter.Base.Models.Front.Shared
{
    public class ClarificationInterface
    {
        public UInt64 LibId { get; set; }
        public string PublicId { get; set; }
        public string Name { get; set; }
        public double? Value { get; set; }
        public List<ClarificationInterface> Clarifications { get; set; }
        public ContainerAdapter SatelliteData { get; set; }
        public CreationElementType Type { get; set; }

        /// <summary>
        /// Returns null for a null input so that callers iterating a list can skip that entry.
        /// Otherwise it builds a new node whose Clarifications list is never null, even when the
        /// source has no children.
        /// </summary>
        internal static ClarificationInterface FromClarification(Clarification clarification)
        {
            if (clarification == null)
            {
                return null;
            }
            CreationElementType type = CreationElementType.Default;
            // If Converters.GetLib(LibId) returns 16 (SKELETON_LIB), which is in
            // LOCALIZATION_LIBS, Type becomes Localization; a return of 9 leaves Type as Default.
            if (Consts.LOCALIZATION_LIBS.Contains(Converters.GetLib(clarification.LibId)))
            {
                type = CreationElementType.Localization;
            }
            ClarificationInterface clarificationInterface = new ClarificationInterface
            {
                LibId = clarification.LibId,
                PublicId = clarification.PublicId,
                Name = clarification.Name,
                Value = clarification.Value,
                Clarifications = new List<ClarificationInterface>(),
                SatelliteData = clarification.SatelliteData,
                Type = type,
            };
            // A leaf, with null or empty children, returns here with the empty list already set.
            if (clarification.Clarifications == null || clarification.Clarifications.Count == 0)
            {
                
                return clarificationInterface;
            }
            // Depth-first: each child is converted by this same method, in order, and any null
            // result is dropped, so the output can have fewer children than the input.
            foreach (Clarification currentClarification in clarification.Clarifications)
            {
                ClarificationInterface currentClarificationInterface = ClarificationInterface.FromClarification(currentClarification);
                if (currentClarificationInterface != null)
                {

                    clarificationInterface.Clarifications.Add(currentClarificationInterface);
                }
            }
            return clarificationInterface;
        }

        /// <summary>
        /// The reverse walk copies the same fields except Type, which is not passed to
        /// Clarification here, and rebuilds the children recursively in their original order.
        /// </summary>
        internal Clarification ToClarification()
        {
            Clarification clarification = new Clarification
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
                return clarification;
            }
            foreach (ClarificationInterface currentClarificationInterface in Clarifications)
            {
                Clarification currentClarification = currentClarificationInterface.ToClarification();
                if (currentClarification != null)
                {
                    clarification.Clarifications.Add(currentClarification);
                }
            }
            return clarification;
        }
    }
}
