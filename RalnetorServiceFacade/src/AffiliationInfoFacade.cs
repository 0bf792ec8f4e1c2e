/*
 * Posts an AffiliationInfo body to CRM/AffiliationInfo through restClient.AtUrl and returns the
 * awaited response typed as AffiliationInfo.
 */
using System;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// This is a facade for Affiliation Info specific APIs
    /// </summary>
    public class AffiliationInfoFacade
    {
        private IRestClient restClient;

        public AffiliationInfoFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// The route ends in a slash and has no id or query string.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.AffiliationInfo>> PostAffiliation(Ralnetor.Service.Contract.AffiliationInfo affiliationInfo)
        {
            string uri = $"CRM/AffiliationInfo/";

            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.AffiliationInfo, Ralnetor.Service.Contract.AffiliationInfo>(affiliationInfo);
        }
    }
}
