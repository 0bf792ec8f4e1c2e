using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends membership calls at once through the rest client.
    /// </summary>
    public class MembershipsFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Constructor for the MembershipsFacade.cs service facade.
        /// </summary>
        public MembershipsFacade(IRestClient restClient)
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
        public async Task<RestResponse<Contract.MembershipDetails>> GetAll(int constituentId, bool? includeAffiliations = null, string membershipOrgIds = "", bool? onlyShowCurrent = null, bool? onlyShowDefault = null)
        {
            // Empty membershipOrgIds is documented as meaning all membership orgs, and
            // onlyShowDefault is ignored once org ids are given.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            { 
                { "constituentId", constituentId }, { "includeAffiliations", includeAffiliations }, { "membershipOrgIds", membershipOrgIds }, { "onlyShowCurrent", onlyShowCurrent }, { "onlyShowDefault", onlyShowDefault } 
            };

            // No slash before the query here, unlike the other collection paths, so the query
            // string is appended right after Details.
            string uri = "CRM/Memberships/Details" + QueryStringHelper.BuildQueryStrings(parameters);
            
            return await restClient.AtUrl(uri).Get<Contract.MembershipDetails>();
        }
        /// <summary>
        /// Triggers membership calculation based on input parameters. Automatically calculates renewal date and sets default transactions for the membership level.
        /// </summary>
        /// <param name="calculateMembershipRequest">Options for membership count calculation.</param>
        public async Task<RestResponse<Contract.CalculateMembershipResponse>> Calculate(Contract.CalculateMembershipRequest calculateMembershipRequest)
        {
            string uri = "CRM/Memberships/Calculate";
            
            // POST starts a server-side calculation, so repeating it reruns it rather than just
            // reading data.
            return await restClient.AtUrl(uri).Post<Contract.CalculateMembershipRequest, Contract.CalculateMembershipResponse>(calculateMembershipRequest);
        }
    }
}
