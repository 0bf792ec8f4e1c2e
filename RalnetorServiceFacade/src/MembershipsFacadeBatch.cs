using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of the memberships facade; builders return Request descriptors only.
    /// </summary>
    public class MembershipsFacadeBatch
    {
        private IRestClient restClient;

        /// <summary>
        /// Constructor for the MembershipsFacadeBatch.cs service facade.
        /// </summary>
        public MembershipsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Return detail information for a constituent's membership. Includes number distinct people in the sales history, details on seat assignments, total sales amount, and the first/last sales dates.
        /// </summary>
        /// <param name="constituentId">The ID of the constituent for which to retrieve membership information.</param>
        /// <param name="includeAffiliations">Include the aggregation for a members affiliations.</param>
        /// <param name="membershipOrgIds">Comma seperated string of membership-level ids to indicate which membership orgs to retrieve details for.  If empty or not specified, data for all membership orgs will be returned.</param>
        /// <param name="onlyShowCurrent">Indicates whether to include information only for the most recent membership transactions. (calculation run within last 30 days).</param>
        /// <param name="onlyShowDefault">Indicates whether only the membership transactions set as the default for each membershiplevel should be returned. This parameter will be ignored if membershipOrgIds are specified.</param>
        public Request GetAll(int constituentId, bool? includeAffiliations = null, string membershipOrgIds = "", bool? onlyShowCurrent = null, bool? onlyShowDefault = null, DependsOnRequests dependsOnRequests = null)
        {
            // Same Details path with no trailing slash as the direct facade, so both forms build
            // the same URI.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", Content = null, ReturnTypeString = "Ralnetor.Service.Contract.MembershipDetails", 
                    Uri = restClient.GetBaseUrl() + "CRM/Memberships/Details" + QueryStringHelper.BuildQueryStrings(new Dictionary<string, object>() { { "constituentId", constituentId }, { "includeAffiliations", includeAffiliations }, { "membershipOrgIds", membershipOrgIds }, { "onlyShowCurrent", onlyShowCurrent }, { "onlyShowDefault", onlyShowDefault }  })
            };
        }
        /// <summary>
        /// Triggers membership calculation based on input parameters. Automatically calculates renewal date and sets default transactions for the membership level.
        /// </summary>
        /// <param name="calculateMembershipRequest">Options for membership count calculation.</param>
        public Request Calculate(Contract.CalculateMembershipRequest calculateMembershipRequest, DependsOnRequests dependsOnRequests = null)
        {
            // Calculate changes server state, so it should run after any batched requests it
            // relies on, set through dependsOnRequests.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", Content = calculateMembershipRequest, ReturnTypeString = "Ralnetor.Service.Contract.CalculateMembershipResponse", 
                    Uri = restClient.GetBaseUrl() + "CRM/Memberships/Calculate"
            };
        }
    }
}
