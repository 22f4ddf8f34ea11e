/*
 * Tests, with xUnit, the screen-form side of the library: turning a stored protocol into its
 * ProtocolInterface and back, the default record sections, the mapping of binding levels to
 * creation element types, and the patient checks. The two conversion tests share a fixture tree
 * that is built fresh on each call. Its null event and null clarification check that nulls are
 * dropped along the way.
 */
using System;
using System.Collections.Generic;
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Extensions;
using EMCAdapter.Base.Models.Api.Request.Shared;
using EMCAdapter.Base.Models.Front.Shared;
using Xunit;
using Record = EMCAdapter.Base.Models.Api.Request.Record;

namespace EMCAdapter.Base.Tests
{
    public class FrontTests
    {
        // 50001 is entry 5 of catalogue 1 (a localization catalogue); 30025 is entry 3 of catalogue 25.
        private static ProtocolExtended StoredProtocol() => new ProtocolExtended
        {
            LibId = 10081,
            PublicId = "proto-1",
            Patient = new ObjectConcept { Id = 12, PublicId = "p-12" },
            Date = new DateTime(2026, 12, 1),
            Events = new List<Event>
            {
                new Event
                {
                    // This event and its nested 160016 clarification must come out as
                    // Localization, while the 30025 clarification and the 30025 event come out as
                    // Default.
                    LibId = 50001,
                    Clarifications = new List<Clarification>
                    {
                        new Clarification
                        {
                            // This child list holds a null, which the screen form drops, leaving
                            // exactly one nested clarification.
                            LibId = 30025,
                            Clarifications = new List<Clarification> { new Clarification { LibId = 160016 }, null },
                        },
                    },
                },
                null,
                new Event { LibId = 30025 },
            },
        };

        [Fact]
        public void StoredProtocolBecomesItsScreenForm()
        {
            // The second argument becomes HeaderId and is separate from the protocol's own
            // PublicId, which is copied as is.
            ProtocolInterface screen = ProtocolInterface.FromProtocolExtended(StoredProtocol(), "header-1");

            Assert.Equal(("header-1", "proto-1", 12u), (screen.HeaderId, screen.PublicId, screen.Patient.Id));
            Assert.Equal(new DateTime(2026, 12, 1), screen.Date);
            // The fixture's three entries give two here: the null middle event is dropped and the
            // rest keep their order, so index 1 is the 30025 event.
            Assert.Equal(2, screen.Events.Count);
            EventInterface localized = screen.Events[0];
            Assert.Equal(CreationElementType.Localization, localized.Type);
            Assert.Equal(CreationElementType.Default, screen.Events[1].Type);
            ClarificationInterface clarification = Assert.Single(localized.Clarifications);
            Assert.Equal(CreationElementType.Default, clarification.Type);
            ClarificationInterface nested = Assert.Single(clarification.Clarifications);
            Assert.Equal((160016UL, CreationElementType.Localization), (nested.LibId, nested.Type));
            // A leaf whose Clarifications was never set comes out with an empty list, not null.
            Assert.Empty(nested.Clarifications);
            // A null protocol gives a null screen form rather than throwing.
            Assert.Null(ProtocolInterface.FromProtocolExtended(null, "header-1"));
        }

        [Fact]
        public void ScreenFormGoesBackToTheSameTree()
        {
            // The round trip checks that only the nulls were lost: the LibIds and the nesting
            // survive both conversions.
            ProtocolExtended back = ProtocolInterface.FromProtocolExtended(StoredProtocol(), "header-1").ToProtocolExtended();

            Assert.Equal(("proto-1", 12u), (back.PublicId, back.Patient.Id));
            Assert.Equal(new[] { 50001UL, 30025UL }, back.Events.ConvertAll(e => e.LibId));
            Clarification clarification = Assert.Single(back.Events[0].Clarifications);
            Assert.Equal(30025UL, clarification.LibId);
            Assert.Equal(160016UL, Assert.Single(clarification.Clarifications).LibId);
            // The 30025 event had no clarifications in the fixture, yet it comes back with an
            // empty list, because the forward step already set one.
            Assert.Empty(back.Events[1].Clarifications);
        }

        [Fact]
        public void DefaultSectionsComeInOrderAndShareTheirGroups()
        {
            ConstsTechnical.CreateDefaultProtocolGroups(out var groups, out var map);

            // The list order is the order in which the sections are printed.
            Assert.Equal(new[] { "10081", "1000081", "2690081", "40081", "120081", "4120081", "430081" }, groups.ConvertAll(g => g.Id));
            Assert.Equal(Consts.COMPLAINTS, map[10081].Id);
            var protocol = new ProtocolInterface();
            map[2690081].Data.Add(protocol);
            // Assert.Same proves that the map entry and the list entry are one object; Program
            // depends on this when it files protocols through the map.
            Assert.Same(protocol, Assert.Single(groups[2].Data));
        }

        [Fact]
        public void OnlyTheLocalizationLevelBecomesLocalization()
        {
            Assert.Equal(CreationElementType.Localization, BindingElementType.PossibleLocalizationsOfThePathologicalSignLevel.ToType());
            Assert.Equal(CreationElementType.Default, BindingElementType.CharacterLevel.ToType());
            Assert.Equal(CreationElementType.Default, BindingElementType.ResearchResultsLevel.ToType());
            Assert.Equal(CreationElementType.Default, BindingElementType.Non.ToType());
            Assert.Equal(CreationElementType.Default, BindingElementType.IndicatorsLevel.ToType());
            // A value cast from a plain integer also falls through to Default.
            Assert.Equal(CreationElementType.Default, ((BindingElementType)5).ToType());
        }

        [Fact]
        public void PatientChecksRefuseMissingZeroAndBlankPatients()
        {
            Assert.False(new Record().CheckValidPatient);
            Assert.False(new Record { Patient = new ObjectConcept { Id = 0, PublicId = "p-0" } }.CheckValidPatient);
            // A record checks only the patient's Id, so a nonzero Id passes without a PublicId,
            // while Id 0 fails even with one.
            Assert.True(new Record { Patient = new ObjectConcept { Id = 12 } }.CheckValidPatient);

            Assert.False(new ProtocolExtended().CheckValidPatientId);
            Assert.False(new ProtocolExtended().CheckValidPatientPublicId);
            Assert.False(new ProtocolExtended { Patient = new ObjectConcept { Id = 0 } }.CheckValidPatientId);
            // A PublicId of whitespace only counts as unset.
            Assert.False(new ProtocolExtended { Patient = new ObjectConcept { Id = 12, PublicId = "  " } }.CheckValidPatientPublicId);
            var set = new ProtocolExtended { Patient = new ObjectConcept { Id = 12, PublicId = "p-12" } };
            Assert.True(set.CheckValidPatientId);
            Assert.True(set.CheckValidPatientPublicId);
        }
    }
}
