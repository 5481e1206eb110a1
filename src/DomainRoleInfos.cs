/*
 * A list of domain role entries that data contract serialization treats as a collection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Flow.Users.Contract.Message
{
    [CollectionDataContract]
    public class DomainRoleInfos : List<DomainRoleInfo>
    {
        public DomainRoleInfos()
        {

        }
        
        /// <summary>
        /// Copies the given sequence's items in enumeration order; a null sequence makes the base
        /// constructor throw.
        /// </summary>
        public DomainRoleInfos(IEnumerable<DomainRoleInfo> domainroles)
            : base(domainroles)
        {

        }
    }
}
