/*
 * Data contracts for fund log listings, where the amount, date and time travel as the strings they
 * were logged with.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalleVik.Project.CommonTypes.FundLog
{
    [DataContract]
    public class FundLogResponseMessage : ResponseMessage
    {
        [DataMember]
        public FundLogResponse Response { get; set; }
    }

    [DataContract]
    public class FundLogResponse
    {
        [DataMember]
        public List<FundLog> FundLogs { get; set; }
    }

    [DataContract]
    public class FundLog
    {
        [DataMember]
        public string FundAmount { get; set; }

        [DataMember]
        public string FundDate { get; set; }

        [DataMember]
        public string FundTime { get; set; }

        /// <summary>
        /// 0 marks money in and 1 money out, and the plus and minus log queries split on this
        /// value.
        /// </summary>
        [DataMember]
        public int IsFundOut { get; set; }
    }
}
