/*
 * An agent's progress toward the goals: the summed first fund amounts and the number of customers.
 */
using System.Runtime.Serialization;

namespace TalleVik.Project.CommonTypes
{
    [DataContract]
    public class GoalProgress
    {
        [DataMember]
        public int TotalFundAmount { get; set; }

        [DataMember]
        public int AccountCount { get; set; }
    }
}
