/*
 * Result of the service's write operations, reporting beside HasError and ErrorMessage how many
 * rows the write changed.
 */
using System.Runtime.Serialization;

namespace TalleVik.Project.CommonTypes.CRUD
{
    [DataContract]
    public class CrudResponseMessage : ResponseMessage
    {
        [DataMember]
        public CrudResponse Response { get; set; }
    }

    [DataContract]
    public class CrudResponse
    {
        [DataMember]
        public int AffectedRows { get; set; }
    }
}
