/*
 * Sends asset requests to the CRM/Assets endpoints through the injected IRestClient and returns
 * each typed RestResponse once awaited. Paths are relative, so the host comes from however the
 * client was set up. Only GetAll adds a query string, and it builds that string from its
 * arguments.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class AssetsFacade
    {
        IRestClient restClient;
        public AssetsFacade(IRestClient restClient) { this.restClient = restClient; }

        /// <summary>
        /// includeAffiliations goes into the parameter map even when it is null.
        /// QueryStringHelper.BuildQueryStrings decides whether a null entry shows up in the query
        /// string.
        /// </summary>
        public async Task<RestResponse<Assets>> GetAll(int constituentId, bool? includeAffiliations = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            var uri =  "CRM/Assets/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Assets>();
        }

        public async Task<RestResponse<Asset>> Get(int assetId)
        {
            var uri = $"CRM/Assets/{assetId}";
            return await restClient.AtUrl(uri).Get<Asset>();
        }

        public async Task<RestResponse<Asset>> Create(Asset asset)
        {
            var uri = "CRM/Assets/";
            return await restClient.AtUrl(uri).Post<Asset, Asset>(asset);
        }

        public async Task<RestResponse<Asset>> Update(int assetId, Asset asset)
        {
            var uri = $"CRM/Assets/{assetId}";
            return await restClient.AtUrl(uri).Put<Asset, Asset>(asset);
        }
        
        /// <summary>
        /// Uses the untyped Delete call and returns its RestResponse&lt;NoResponse&gt;.
        /// AssetsFacadeBatch.Delete names the same NoResponse type.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int assetId)
        {
            var uri = $"CRM/Assets/{assetId}";
            return await restClient.AtUrl(uri).Delete();
        }
        
    }
}
