/*
 * Sends requests to the portfolio custom element reference-data endpoints and returns each awaited
 * reply as RestResponse of the matching contract type. Every method builds a path relative to the
 * client, passes it to restClient.AtUrl, then calls Get, Post, Put or Delete on the result. Paths
 * and query entries match PortfolioCustomElementsFacadeBatch apart from the base URL, which the
 * client adds here. As in the batch class, maintenanceMode is a bool? in GetAll but a string in
 * Get.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class PortfolioCustomElementsFacade
    {
        private IRestClient restClient;

        public PortfolioCustomElementsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<PortfolioCustomElements>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            // If queryParameters repeats "filter" or "maintenanceMode", ToDictionary throws
            // ArgumentException and no call is made.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = $"ReferenceData/PortfolioCustomElements/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<PortfolioCustomElements>();
        }

        public async Task<RestResponse<PortfolioCustomElementSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/PortfolioCustomElements/Summary";

            return await restClient.AtUrl(uri).Get<PortfolioCustomElementSummaries>();
        }

        /// <summary>
        /// maintenanceMode is text here, default "false", and is placed in the query dictionary
        /// unchanged.
        /// </summary>
        public async Task<RestResponse<PortfolioCustomElement>> Get(int id, string filter = "readwrite", string maintenanceMode = "false", Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>{
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query text is joined straight onto the id, as in
            // "ReferenceData/PortfolioCustomElements/3" followed by the built string.
            var uri = $"ReferenceData/PortfolioCustomElements/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<PortfolioCustomElement>();
        }

        public async Task<RestResponse<PortfolioCustomElement>> Create(PortfolioCustomElement data)
        {
            var uri = $"ReferenceData/PortfolioCustomElements/";

            // Post takes the body type first and the reply type second; both are
            // PortfolioCustomElement.
            return await restClient.AtUrl(uri).Post<PortfolioCustomElement, PortfolioCustomElement>(data);
        }

        public async Task<RestResponse<PortfolioCustomElement>> Update(int id, PortfolioCustomElement data)
        {
            var uri = string.Format($"ReferenceData/PortfolioCustomElements/{id}");

            // Update PUTs the whole entity to the id path and expects the entity back.
            return await restClient.AtUrl(uri).Put<PortfolioCustomElement, PortfolioCustomElement>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = string.Format($"ReferenceData/PortfolioCustomElements/{id}");

            // Delete takes no type argument but returns RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
