using System.Runtime.Serialization;

namespace TalleVik.Project.CommonTypes.CRUD
{
    [DataContract]
    public class CrudResponseMessage
    {
        [DataMember]
        public bool HasError { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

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
