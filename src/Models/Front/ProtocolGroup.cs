/*
 * One titled group of protocol items: a name, a string id and a list of ProtocolInterface entries,
 * serialized as name, id and data. ConstsTechnical.CreateDefaultProtocolGroups builds these with
 * an empty Data list for callers to fill.
 */
using EMCAdapter.Base.Models.Front.Shared;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace EMCAdapter.Base.Models.Front
{
    [DataContract]
    public class ProtocolGroup
    {
        [DataMember(Name = "name")]
        private readonly string name;
        [DataMember(Name = "id")]
        private readonly string id;
        /// <summary>
        /// Data returns the same List instance, so callers can add items through the getter even
        /// though the field is readonly; only replacing the list is prevented.
        /// </summary>
        [DataMember(Name = "data")]
        private readonly List<ProtocolInterface> data;

        [IgnoreDataMember]
        public string Name
        {
            get => name;
        }
        [IgnoreDataMember]
        public string Id
        {
            get => id;
        }
        [IgnoreDataMember]
        public List<ProtocolInterface> Data
        {
            get => data;
        }

        [JsonConstructor]
        public ProtocolGroup (string name, string id, List<ProtocolInterface> data)
        {
            this.name = name;
            this.id = id;
            this.data = data;
        }
    }
}
