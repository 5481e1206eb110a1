/*
 * Data contract that pairs a domain name with a role, each serialized as a data member.
 */
using System.Runtime.Serialization;

namespace Flow.Users.Contract.Message
{
    [DataContract]
    public class DomainRoleInfo
    {
        [DataMember]
        public string Domain { get; set; }

        [DataMember]
        public string Role { get; set; }
    }
}
