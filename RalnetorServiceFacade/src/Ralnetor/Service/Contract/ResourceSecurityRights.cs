using System;
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
    /// <summary>
    /// Represents Resource Security Rights.
    /// </summary>
    public class ResourceSecurityRights
    {
        /// <summary>
        /// Gets or sets a value indicating can create.
        /// </summary>
        public bool CanCreate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating can delete.
        /// </summary>
        public bool CanDelete { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can read.
        /// </summary>
        public bool CanRead { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can update.
        /// </summary>
        public bool CanUpdate { get; set; }

        /// <summary>
        /// Gets or sets the Created Date and Time. The date time when the rights were created.
        /// </summary>
        public DateTime? CreatedDateTime { get; set; }

        /// <summary>
        /// Gets or sets the Created By.
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Gets or sets the Updated Date and Time. The date time when the rights were last updated.
        /// </summary>
        public DateTime? UpdatedDateTime { get; set; }

        /// <summary>
        /// Gets or sets the Create Location
        /// </summary>
        public string CreateLocation { get; set; }

        /// <summary>
        /// Gets or sets the Updated By.
        /// </summary>
        public string UpdatedBy { get; set; }

        /// <summary>
        /// Gets or sets the Service Resource.
        /// </summary>
        public ServiceResourceSummary ServiceResource { get; set; }

        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public int? Id { get; set; }

        /// <summary>
        /// Gets or sets the User Group Id.
        /// </summary>
        public string UserGroupId { get; set; }
    }

    /// <summary>
    /// Represents a collection of resource security rights.
    /// </summary>
    public class ResourceSecurityRightsCollection : List<ResourceSecurityRights>
    {
    }
}
