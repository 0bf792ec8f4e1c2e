/*
 * Calls the constituency endpoints under CRM/Constituencies through the injected IRestClient and
 * returns each typed RestResponse after awaiting it. The list call takes a constituentId filter.
 * The single-record calls take a constituencyId in the path.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ConstituenciesFacade
    {
        IRestClient restClient;
        public ConstituenciesFacade(IRestClient restClient) { this.restClient = restClient; }

        /// <summary>
        /// The filter key is constituentId, the owner, not a constituency id. includeAffiliations
        /// is added even when it is null, and its handling is up to BuildQueryStrings.
        /// </summary>
        public async Task<RestResponse<Constituencies>> GetAll(int constituentId, bool? includeAffiliations = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            var uri =  "CRM/Constituencies/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Constituencies>();
        }

        public async Task<RestResponse<Constituency>> Get(int constituencyId)
        {
            var uri = $"CRM/Constituencies/{constituencyId}";
            return await restClient.AtUrl(uri).Get<Constituency>();
        }

        public async Task<RestResponse<Constituency>> Create(Constituency constituency)
        {
            var uri = "CRM/Constituencies/";
            return await restClient.AtUrl(uri).Post<Constituency, Constituency>(constituency);
        }

        /// <summary>
        /// The path id and the body are sent independently; no check ties constituencyId to the
        /// constituency object.
        /// </summary>
        public async Task<RestResponse<Constituency>> Update(int constituencyId, Constituency constituency)
        {
            var uri = $"CRM/Constituencies/{constituencyId}";
            return await restClient.AtUrl(uri).Put<Constituency, Constituency>(constituency);
        }
        
        /// <summary>
        /// Returns RestResponse&lt;NoResponse&gt; through the untyped Delete call.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int constituencyId)
        {
            var uri = $"CRM/Constituencies/{constituencyId}";
            return await restClient.AtUrl(uri).Delete();
        }
        
    }
}
