/*
 * Data contracts for the duty roster, where each Watchman row names a user on duty for
 * WatchmanDate and the admin who set it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalleVik.Project.CommonTypes.Watchman
{
    [DataContract]
    public class WatchmanResponseMessage : ResponseMessage
    {
        [DataMember]
        public WatchmanResponse Response { get; set; }
    }

    [DataContract]
    public class WatchmanResponse
    {
        [DataMember]
        public List<Watchman> WatchmanList { get; set; }
    }

    [DataContract]
    public class Watchman
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public int AdminID { get; set; }

        [DataMember]
        public string WatchmanName { get; set; }

        [DataMember]
        public string WatchmanSurname { get; set; }

        /// <summary>
        /// Lookups match this string as given, so the saving and the reading side have to format
        /// the date the same way.
        /// </summary>
        [DataMember]
        public string WatchmanDate { get; set; }
    }
}
