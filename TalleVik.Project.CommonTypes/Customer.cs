/*
 * A customer as GetCustomers returns it, tied to its agent by AgentID.
 */
using System.Runtime.Serialization;

namespace TalleVik.Project.CommonTypes
{
    [DataContract]
    public class Customer
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomerSurname { get; set; }

        /// <summary>
        /// Passed as text on creation but read back as an int, and a non-numeric value makes
        /// creation fail.
        /// </summary>
        [DataMember]
        public int LoginNo { get; set; }

        [DataMember]
        public string AccountOpenDate { get; set; }

        [DataMember]
        public string FirstFundDate { get; set; }

        [DataMember]
        public decimal FirstFundAmount { get; set; }

        [DataMember]
        public string Currency { get; set; }
    }
}
