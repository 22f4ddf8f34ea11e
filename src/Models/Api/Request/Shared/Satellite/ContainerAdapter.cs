/*
 * Request-side wrapper for the satellite data of events and clarifications, holding five read-only
 * collections of value adapters: concepts, units, range units, ratio units and ratio2 units. The
 * fields are set once through the JSON constructor and read through getters. Data-contract
 * serialization works on the private fields, and the getters are left out of it. Two explicit
 * conversions map the wrapper to and from Container, casting element by element with the element
 * types' own explicit operators. Both directions return null for null input and turn a null or
 * empty collection into null rather than an empty list.
 */
using EMC.Api.Base.Models.Shared.SatelliteData;
using EMC.Api.Base.Models.Shared.SatelliteData.Table;
using EMCAdapter.Base.Models.Api.Request.Shared.Satellite.Table;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Api.Request.Shared.Satellite
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized, here the five private
    /// fields under the names given.
    /// </summary>
    [DataContract]
    public class ContainerAdapter
    {
        [DataMember(Name = "valueConcepts")]
        private readonly IReadOnlyCollection<ValueConceptAdapter> valueConcepts;

        [DataMember(Name = "valueUnits")]
        private readonly IReadOnlyCollection<ValueUnitAdapter> valueUnits;

        [DataMember(Name = "valueRangeUnits")]
        private readonly IReadOnlyCollection<ValueRangeUnitAdapter> valueRangeUnits;

        [DataMember(Name = "valueratiounits")]
        private readonly IReadOnlyCollection<ValueRatioUnitAdapter> valueRatioUnits;

        [DataMember(Name = "valueRatio2Units")]
        private readonly IReadOnlyCollection<ValueRatio2UnitAdapter> valueRatio2Units;

        /// <summary>
        /// Each getter returns the stored reference as it is, so a collection passed in as null
        /// reads back as null.
        /// </summary>
        [IgnoreDataMember]
        public IReadOnlyCollection<ValueConceptAdapter> ValueConcepts => valueConcepts;

        [IgnoreDataMember]
        public IReadOnlyCollection<ValueUnitAdapter> ValueUnits => valueUnits;

        [IgnoreDataMember]
        public IReadOnlyCollection<ValueRangeUnitAdapter> ValueRangeUnits => valueRangeUnits;

        [IgnoreDataMember]
        public IReadOnlyCollection<ValueRatioUnitAdapter> ValueRatioUnits => valueRatioUnits;

        [IgnoreDataMember]
        public IReadOnlyCollection<ValueRatio2UnitAdapter> ValueRatio2Units => valueRatio2Units;

        /// <summary>
        /// System.Text.Json deserializes through this constructor, matching parameter names to the
        /// public properties. Nothing is checked or copied: nulls and the caller's own collection
        /// objects are stored directly.
        /// </summary>
        [JsonConstructor]
        public ContainerAdapter(IReadOnlyCollection<ValueConceptAdapter> valueConcepts, IReadOnlyCollection<ValueUnitAdapter> valueUnits, IReadOnlyCollection<ValueRangeUnitAdapter> valueRangeUnits, IReadOnlyCollection<ValueRatioUnitAdapter> valueRatioUnits, IReadOnlyCollection<ValueRatio2UnitAdapter> valueRatio2Units)
        {
            this.valueConcepts = valueConcepts;
            this.valueUnits = valueUnits;
            this.valueRangeUnits = valueRangeUnits;
            this.valueRatioUnits = valueRatioUnits;
            this.valueRatio2Units = valueRatio2Units;
        }

        /// <summary>
        /// Builds a Container from this adapter. For example, two value concepts and an empty unit
        /// collection give a two-item concept list and a null unit list.
        /// </summary>
        public static explicit operator Container(ContainerAdapter obj)
        {
            if (obj is null)
            {
                return null;
            }

            List<ValueConcept> valueConcepts = null;
            // With ?., a null collection makes the comparison false, so the list stays null just
            // as it does for an empty one.
            if (obj.ValueConcepts?.Count > 0)
            {
                valueConcepts = new List<ValueConcept>();
                foreach (var item in obj.ValueConcepts)
                {
                    valueConcepts.Add((ValueConcept)item);
                }
            }
            List<ValueUnit> valueUnits = null;
            if (obj.ValueUnits?.Count > 0)
            {
                valueUnits = new List<ValueUnit>();
                foreach (var item in obj.ValueUnits)
                {
                    valueUnits.Add((ValueUnit)item);
                }
            }
            List<ValueRangeUnit> valueRangeUnits = null;
            if (obj.ValueRangeUnits?.Count > 0)
            {
                valueRangeUnits = new List<ValueRangeUnit>();
                foreach (var item in obj.ValueRangeUnits)
                {
                    valueRangeUnits.Add((ValueRangeUnit)item);
                }
            }
            List<ValueRatioUnit> valueRatioUnits = null;
            if (obj.ValueRatioUnits?.Count > 0)
            {
                valueRatioUnits = new List<ValueRatioUnit>();
                foreach (var item in obj.ValueRatioUnits)
                {
                    valueRatioUnits.Add((ValueRatioUnit)item);
                }
            }
            List<ValueRatio2Unit> valueRatio2Units = null;
            // Reads the field instead of its getter; both give the same reference, so this block
            // behaves like the other four.
            if (obj.valueRatio2Units?.Count > 0)
            {
                valueRatio2Units = new List<ValueRatio2Unit>();
                foreach (var item in obj.valueRatio2Units)
                {
                    valueRatio2Units.Add((ValueRatio2Unit)item);
                }
            }
            // The target-typed new calls Container's constructor with the lists in the order
            // concepts, units, range units, ratio units, ratio2 units.
            return new
                (
                    valueConcepts,
                    valueUnits,
                    valueRangeUnits,
                    valueRatioUnits,
                    valueRatio2Units
                );
        }

        /// <summary>
        /// Reverse conversion, casting each element to its adapter type under the same null and
        /// empty rules. An empty collection therefore comes back as null after a round trip.
        /// </summary>
        public static explicit operator ContainerAdapter(Container obj)
        {
            if (obj is null)
            {
                return null;
            }

            List<ValueConceptAdapter> valueConcepts = null;
            if (obj.ValueConcepts?.Count > 0)
            {
                valueConcepts = new List<ValueConceptAdapter>();
                foreach (var item in obj.ValueConcepts)
                {
                    valueConcepts.Add((ValueConceptAdapter)item);
                }
            }
            List<ValueUnitAdapter> valueUnits = null;
            if (obj.ValueUnits?.Count > 0)
            {
                valueUnits = new List<ValueUnitAdapter>();
                foreach (var item in obj.ValueUnits)
                {
                    valueUnits.Add((ValueUnitAdapter)item);
                }
            }
            List<ValueRangeUnitAdapter> valueRangeUnits = null;
            if (obj.ValueRangeUnits?.Count > 0)
            {
                valueRangeUnits = new List<ValueRangeUnitAdapter>();
                foreach (var item in obj.ValueRangeUnits)
                {
                    valueRangeUnits.Add((ValueRangeUnitAdapter)item);
                }
            }
            List<ValueRatioUnitAdapter> valueRatioUnits = null;
            if (obj.ValueRatioUnits?.Count > 0)
            {
                valueRatioUnits = new List<ValueRatioUnitAdapter>();
                foreach (var item in obj.ValueRatioUnits)
                {
                    valueRatioUnits.Add((ValueRatioUnitAdapter)item);
                }
            }
            List<ValueRatio2UnitAdapter> valueRatio2Units = null;
            if (obj.ValueRatio2Units?.Count > 0)
            {
                valueRatio2Units = new List<ValueRatio2UnitAdapter>();
                foreach (var item in obj.ValueRatio2Units)
                {
                    valueRatio2Units.Add((ValueRatio2UnitAdapter)item);
                }
            }
            return new
                (
                    valueConcepts,
                    valueUnits,
                    valueRangeUnits,
                    valueRatioUnits,
                    valueRatio2Units
                );
        }
    }
}
