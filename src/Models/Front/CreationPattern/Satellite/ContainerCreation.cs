/*
 * Groups the five kinds of value-description collections that a creation element can carry, such
 * as concepts, units, ranges and two ratio forms, into one immutable, serializable container. The
 * fields carry the wire names, and the getters are excluded from the DataContract so each
 * collection is written once. CreationElement holds one of these as its SatelliteData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using EMCAdapter.Base.Models.Front.CreationPattern.Satellite.Table;

namespace EMCAdapter.Base.Models.Front.CreationPattern.Satellite
{
    [DataContract]
    public class ContainerCreation
    {
        /// <summary>
        /// Typed as read-only collection interfaces, so callers cannot add items through this type,
        /// but the underlying collections are not made immutable.
        /// </summary>
        [DataMember(Name = "valueConcepts")]
        private readonly IReadOnlyCollection<ValueConceptCreation> valueConcepts;
        [DataMember(Name = "valueUnits")]
        private readonly IReadOnlyCollection<ValueUnitCreation> valueUnits;
        [DataMember(Name = "valueRangeUnits")]
        private readonly IReadOnlyCollection<ValueRangeCreation> valueRangeUnits;
        /// <summary>
        /// This contract name is all lower case, unlike the camelCase names around it, so
        /// DataContract payloads must use exactly "valueratiounits" for this collection.
        /// </summary>
        [DataMember(Name = "valueratiounits")]
        private readonly IReadOnlyCollection<ValueRatioCreation> valueRatioUnits;
        [DataMember(Name = "valueRatio2Units")]
        private readonly IReadOnlyCollection<ValueRatio2Creation> valueRatio2Units;

        [IgnoreDataMember]
        public IReadOnlyCollection<ValueConceptCreation> ValueConcepts
        {
            get => this.valueConcepts;
        }

        [IgnoreDataMember]
        public IReadOnlyCollection<ValueUnitCreation> ValueUnits
        {
            get => this.valueUnits;
        }

        [IgnoreDataMember]
        public IReadOnlyCollection<ValueRangeCreation> ValueRangeUnits
        {
            get => this.valueRangeUnits;
        }

        [IgnoreDataMember]
        public IReadOnlyCollection<ValueRatioCreation> ValueRatioUnits
        {
            get => this.valueRatioUnits;
        }

        [IgnoreDataMember]
        public IReadOnlyCollection<ValueRatio2Creation> ValueRatio2Units
        {
            get => this.valueRatio2Units;
        }

        /// <summary>
        /// The constructor accepts any argument, including null, and stores each one as given
        /// without checks, so code reading these properties must handle null collections.
        /// </summary>
        [JsonConstructor]
        public ContainerCreation(
            IReadOnlyCollection<ValueConceptCreation> valueConcepts,
            IReadOnlyCollection<ValueUnitCreation> valueUnits,
            IReadOnlyCollection<ValueRangeCreation> valueRangeUnits,
            IReadOnlyCollection<ValueRatioCreation> valueRatioUnits,
            IReadOnlyCollection<ValueRatio2Creation> valueRatio2Units
        )
        {
            this.valueConcepts = valueConcepts;
            this.valueUnits = valueUnits;
            this.valueRangeUnits = valueRangeUnits;
            this.valueRatioUnits = valueRatioUnits;
            this.valueRatio2Units = valueRatio2Units;
        }
    }
}
