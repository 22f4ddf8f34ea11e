/*
 * Pairs a DataType with a list of ConceptCreation items in one immutable, serializable record. It
 * follows the same pattern as the other creation models: private fields carry the wire names and
 * the getters stay out of the contract.
 */
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Front.CreationPattern.Shared;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Front.CreationPattern.Satellite.Table
{
    [DataContract]
    public class ValueConceptCreation
    {
        [DataMember(Name = "valueType")]
        private readonly DataType valueType;
        [DataMember(Name = "concepts")]
        private readonly List<ConceptCreation> concepts;

        [IgnoreDataMember]
        public DataType ValueType
        {
            get => this.valueType;
        }

        [IgnoreDataMember]
        public List<ConceptCreation> Concepts
        {
            get => this.concepts;
        }

        /// <summary>
        /// The concepts list is kept by reference, and a null argument leaves Concepts null.
        /// </summary>
        [JsonConstructor]
        public ValueConceptCreation(
            DataType valueType,
            List<ConceptCreation> concepts
        )
        {
            this.valueType = valueType;
            this.concepts = concepts;
        }
    }
}
