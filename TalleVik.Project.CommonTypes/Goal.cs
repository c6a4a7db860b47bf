/*
 * An agent's fund and account targets, with the currency of the fund target.
 */
using System.Runtime.Serialization;

namespace TalleVik.Project.CommonTypes
{
    [DataContract]
    public class Goal
    {
        [DataMember]
        public int FundGoal { get; set; }

        [DataMember]
        public int AccountGoal { get; set; }

        [DataMember]
        public string FundType { get; set; }
    }
}
