using System.Runtime.Serialization;

namespace TalleVik.Project.CommonTypes
{
    /// <summary>
    /// What every response message of the service carries beside its Response.
    /// </summary>
    [DataContract]
    public abstract class ResponseMessage
    {
        [DataMember]
        public bool HasError { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
