/*
 * Data contracts for announcement listings: the response message wraps AnnouncementResponse, whose
 * AnnouncementArray holds the rows. The tests expect this array to be null, not empty, when no
 * announcement matches.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalleVik.Project.CommonTypes.Announcement
{
    [DataContract]
    public class AnnouncementResponseMessage : ResponseMessage
    {
        [DataMember]
        public AnnouncementResponse Response { get; set; }
    }

    [DataContract]
    public class AnnouncementResponse
    {
        [DataMember]
        public List<Announcement> AnnouncementArray { get; set; }
    }

    [DataContract]
    public class Announcement
    {
        /// <summary>
        /// ID is the numeric key that DeleteAnnouncement takes, while AnnouncementID is a separate
        /// string supplied on insert.
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int AdminID { get; set; }

        [DataMember]
        public string AnnouncementContent { get; set; }

        [DataMember]
        public string AnnouncementID { get; set; }

        [DataMember]
        public string AnnouncementTitle { get; set; }

        [DataMember]
        public string CreateDate { get; set; }

        [DataMember]
        public int IsDeleted { get; set; }

        [DataMember]
        public int RoleType { get; set; }
    }
}
