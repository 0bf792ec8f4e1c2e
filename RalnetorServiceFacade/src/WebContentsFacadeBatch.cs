using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of WebContentsFacade, with the same parameters in the same order.
    /// </summary>
    public class WebContentsFacadeBatch
    {
        private IRestClient restClient;

        public WebContentsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of web contents for a constituent for the given production elements or packages.
        /// </summary>
        /// <param name="productionElementIds">A comma separated list of production elements for which to retrieve web contents</param>
        /// <param name="packageIds">A comma separated list of packages for which to retrieve web contents</param>
        /// <param name="contentTypeIds">A comma separated list of webContentType ids to which to restrict results</param>
        /// <param name="showAll">This parameter is deprecated in favor of using contentType, but previous behaver is maintained for backwards compatibility. When true the results include drafts and retired contents. Default is false.</param>
        /// <returns>No content returned for this request.</returns>
        public Request GetWebContents(string productionElementIds = "",
             string packageIds = "",
             string contentTypeIds = "",
             bool? showAll = false,
            DependsOnRequests dependsOnRequests = null)
        {
            // The descriptor is sent only with its batch, after any requests it depends on.
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.WebContentResults";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("productionElementIds", productionElementIds);
            parameters.Add("packageIds", packageIds);
            parameters.Add("contentTypeIds", contentTypeIds);
            // showAll is passed as false by default, keeping drafts and retired contents out.
            parameters.Add("showAll", showAll);
            batchRequest.Content = null;
            batchRequest.Uri = restClient.GetBaseUrl() + @"TXN/WebContents/" + QueryStringHelper.BuildQueryStrings(parameters); 
            return batchRequest;
        }
    }
}
