using System;

namespace Ralnetor.Service.Contract
{
    /// <summary>
    /// Represents a calculated membership summary.
    /// </summary>
    public class CalculatedMembershipSummary
    {
        /// <summary>
        /// Gets or sets the Initial Date.
        /// </summary>
        public DateTime? InitialDate { get; set; }

        /// <summary>
        /// Gets or sets the Expiration Date.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }
 
        /// <summary>
        /// Gets or sets the Membership Org.
        /// </summary>
        public CalculatedMembershipOrgSummary MembershipOrg { get; set; }

        /// <summary>
        /// Gets or sets the Membership Level.
        /// </summary>
        public CalculatedMembershipLevelSummary MembershipLevel { get; set; }

        /// <summary>
        /// Gets or sets the Current Status
        /// </summary>
        public CalculatedMembershipSummaryStatus CurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets the Current Record.
        /// </summary>
        public string CurrentRecord { get; set; }

        /// <summary>
        /// Gets or sets the Customer Membership No.
        /// </summary>
        public int CustomerMembershipNo { get; set; }

        /// <summary>
        /// Gets or sets the Create Date.
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
