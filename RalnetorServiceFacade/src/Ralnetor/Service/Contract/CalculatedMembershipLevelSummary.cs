namespace Ralnetor.Service.Contract
{
    /// <summary>
    /// Describes a membership level by its amount range; either bound may be null when the service
    /// leaves it unset.
    /// </summary>
    public class CalculatedMembershipLevelSummary
    {
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the StartAmount.
        /// </summary>
        public decimal? StartAmount { get; set; }

        /// <summary>
        /// Gets or sets the EndAmount.
        /// </summary>
        public decimal? EndAmount { get; set; }
       
    }
}
