using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Immediate-call facade for web contents filtered by production elements, packages and content
    /// types.
    /// </summary>
    public class WebContentsFacade
    {
        private IRestClient restClient;

        public WebContentsFacade(IRestClient restClient)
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
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<WebContentResults>> GetWebContents(string productionElementIds = "",
             string packageIds = "",
             string contentTypeIds = "",
             bool? showAll = false)
        {
            // The id filters are comma separated strings; an empty default means that filter is
            // not applied.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("productionElementIds", productionElementIds);
            parameters.Add("packageIds", packageIds);
            parameters.Add("contentTypeIds", contentTypeIds);
            // showAll defaults to false, so drafts and retired contents are left out unless asked
            // for.
            parameters.Add("showAll", showAll);
            string uri = new Uri("TXN/WebContents/", UriKind.Relative) + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<WebContentResults>();
        }
    }
}
