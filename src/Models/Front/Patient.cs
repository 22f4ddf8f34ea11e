/*
 * A read-only patient id and display name, serialized as "id" and "name" through DataContract and
 * built by System.Text.Json through the JsonConstructor.
 */
using EMCAdapter.Base.Models.Front.Shared;
using System.Text.Json.Serialization;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EMCAdapter.Base.Models.Front
{
    [DataContract]
    public class Patient
    {
        [DataMember(Name = "id")]
        private readonly string id;
        [DataMember(Name = "name")]
        private readonly string name;

        [IgnoreDataMember]
        public string Id
        { 
            get => this.id;
        }

        [IgnoreDataMember]
        public string Name
        {
            get => this.name;
        }

        /// <summary>
        /// Both values are stored as given; neither null nor an empty string is rejected.
        /// </summary>
        [JsonConstructor]
        public Patient(string id, string name)
        {
            this.id = id;
            this.name = name;
        }
    }
}
