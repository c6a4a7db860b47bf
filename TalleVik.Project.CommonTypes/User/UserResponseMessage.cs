/*
 * Data contracts for user queries, where UserResponse.User is a list even when a single current
 * user is asked for.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalleVik.Project.CommonTypes.User
{
    [DataContract]
    public class UserResponseMessage : ResponseMessage
    {
        [DataMember]
        public UserResponse Response { get; set; }
    }

    [DataContract]
    public class UserResponse
    {
        [DataMember]
        public List<User> User { get; set; }
    }

    [DataContract]
    public class User
    {
        [DataMember]
        public string UserID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Surname { get; set; }

        [DataMember]
        public int TeamID { get; set; }

        [DataMember]
        public int RoleType { get; set; }

        /// <summary>
        /// The sum of the user's customers' first fund amounts as text, for example "750" from 500
        /// and 250, or "0" when the user has no customers.
        /// </summary>
        [DataMember]
        public string TotalFundAmount { get; set; }
    }
}
