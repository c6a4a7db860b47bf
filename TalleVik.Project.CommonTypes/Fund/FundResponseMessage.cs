using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TalleVik.Project.CommonTypes.Fund
{
    /// <summary>
    /// Data contracts for the list of funds not yet shown, where each Fund carries the agent's name
    /// and surname with the amount and currency.
    /// </summary>
    [DataContract]
    public class FundResponseMessage : ResponseMessage
    {
        [DataMember]
        public FundResponse Response { get; set; }
    }

    [DataContract]
    public class FundResponse
    {
        [DataMember]
        public List<Fund> Funds { get; set; }
    }

    [DataContract]
    public class Fund
    {
        /// <summary>
        /// UpdateFundShownStatus takes this ID to mark the fund as shown, after which it drops out
        /// of the new-funds list.
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string UserSurname { get; set; }

        [DataMember]
        public decimal FundAmount { get; set; }

        [DataMember]
        public string Currency { get; set; }
    }
}
