/*
 * Wraps a list of ProtocolGroup items under the serialized name "protocolGroups".
 */
using EMCAdapter.Base.Models.Front.Shared;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EMCAdapter.Base.Models.Front
{
    [DataContract]
    public class PatientProtocols
    {
        /// <summary>
        /// Unlike the other models, this field is not readonly, although nothing here reassigns it
        /// after construction.
        /// </summary>
        [DataMember(Name = "protocolGroups")]
        private List<ProtocolGroup> protocolGroups;

        
        [IgnoreDataMember]
        public List<ProtocolGroup> ProtocolGroups
        {
            get => protocolGroups;
        }

        [JsonConstructor]
        public PatientProtocols(List<ProtocolGroup> protocolGroups)
        {
            this.protocolGroups = protocolGroups;
        }
    }
}
