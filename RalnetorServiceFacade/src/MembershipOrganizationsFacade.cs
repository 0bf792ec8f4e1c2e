/*
 * Reads membership organizations under Finance/MembershipOrganizations through the injected
 * client, awaiting one GET per call. The reads cover the full list, the summary list and one
 * organization by id, and none of them takes a filter.
 */
using System;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class MembershipOrganizationsFacade
    { 
        private IRestClient restClient;
        public MembershipOrganizationsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Service.Contract.MembershipOrganizations>> GetAll()
        {
            string uri = "Finance/MembershipOrganizations/";
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.MembershipOrganizations>();
        }

        public async Task<RestResponse<Service.Contract.MembershipOrganizationSummaries>> GetSummaries()
        {
            string uri = "Finance/MembershipOrganizations/Summary/";
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.MembershipOrganizationSummaries>();
        }

        /// <summary>
        /// Organization 8 reads Finance/MembershipOrganizations/8. Unlike the two list paths, this
        /// one has no trailing slash.
        /// </summary>
        public async Task<RestResponse<Service.Contract.MembershipOrganization>> Get(int id)
        { 
            string uri = string.Format("Finance/MembershipOrganizations/{0}", id);
            return await restClient
                .AtUrl(uri)
                .Get<Service.Contract.MembershipOrganization>();
        }
    }
}
