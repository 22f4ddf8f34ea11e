/*
 * An immutable description of one element to create, read and written through DataContract
 * serialization or System.Text.Json. The private readonly fields carry the wire names (name,
 * parents, type, satelliteData). The public getters are marked IgnoreDataMember, so DataContract
 * output contains each value once.
 */
using EMCAdapter.Base.Enums;
using EMCAdapter.Base.Models.Front.CreationPattern.Shared;
using EMCAdapter.Base.Models.Front.CreationPattern.Satellite;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace EMCAdapter.Base.Models.Front.CreationPattern
{
    [DataContract]
    public class CreationElement
    {
        [DataMember(Name = "name")]
        private readonly string name;
        [DataMember(Name = "parents")]
        private readonly List<string> parents;
        [DataMember(Name = "type")]
        private readonly CreationElementType type;
        [DataMember(Name = "satelliteData")]
        private readonly ContainerCreation satelliteData;

        [IgnoreDataMember]
        public string Name
        {
            get => name;
        }
        [IgnoreDataMember]
        public List<string> Parents
        {
            get => parents;
        }
        [IgnoreDataMember]
        public CreationElementType Type
        {
            get => type;
        }
        [IgnoreDataMember]
        public ContainerCreation SatelliteData
        {
            get => satelliteData;
        }

        /// <summary>
        /// System.Text.Json uses this constructor to fill the readonly fields, binding each
        /// parameter to the JSON property whose name matches it case-insensitively.
        /// </summary>
        [JsonConstructor]
        public CreationElement(string name, List<string> parents, CreationElementType type, ContainerCreation satelliteData)
        {
            this.name = name;
            // The list and the satellite container are kept by reference, not copied, so later
            // changes made through the caller's references show through Parents and SatelliteData.
            // Readonly only prevents the fields from being reassigned.
            this.parents = parents; 
            this.type = type;
            this.satelliteData = satelliteData;
        }
    }
}
