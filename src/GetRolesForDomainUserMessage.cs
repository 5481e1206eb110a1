/*
 * Request and response data contracts for asking which roles a user holds within a given domain.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Flow.Users.Contract.Message
{
    /// <summary>
    /// Both messages use the same contract namespace, so they serialize into one XML namespace.
    /// </summary>
    [DataContract(Namespace = "urn:flowtasks:getrolesfordomainuser")]
    public class GetRolesForDomainUserRequest
    {
        /// <summary>
        /// Neither string is validated here, so either may arrive null or empty.
        /// </summary>
        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string Domain { get; set; }
    }

    [DataContract(Namespace = "urn:flowtasks:getrolesfordomainuser")]
    public class GetRolesForDomainUserResponse
    {
        [DataMember]
        public IEnumerable<string> Roles { get; set; }
    }
}
