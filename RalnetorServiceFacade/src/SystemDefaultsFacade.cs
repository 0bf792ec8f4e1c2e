/*
 * Reads system defaults over REST: each method builds a path under ReferenceData/SystemDefaults,
 * passes it to the injected client's AtUrl and awaits a typed GET. The only state is that client,
 * so the calls can be made in any order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class SystemDefaultsFacade
    {
        /// <summary>
        /// Paths given to this client carry no base URL, unlike the batch variant, which prefixes
        /// GetBaseUrl itself.
        /// </summary>
        private IRestClient restClient;
        public SystemDefaultsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Read every systemDefault set up in the system
        /// </summary>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.SystemDefaults>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object> {
                {"maintenanceMode", maintenanceMode }
            };

            // Caller extras are appended after maintenanceMode, and ToDictionary throws
            // ArgumentException on a repeated key, so passing {"maintenanceMode", true} in
            // queryParameters fails rather than overriding the argument.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = "ReferenceData/SystemDefaults/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SystemDefaults>();
        }

        /// <summary>
        /// Read one field 
        /// </summary>
        /// <param name="keys">comma-delimited list of categoryName.keyFieldName pairs for which to find defaults</param>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.SystemDefaultSummaries>> GetDefault(string keys = "")
        {
            var parameters = new Dictionary<string, object> {
                {"keys", keys }
            };

            // Unlike GetAll, no slash separates Defaults from the query string, and keys is always
            // sent, even when it is empty.
            var uri = "ReferenceData/SystemDefaults/Defaults" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SystemDefaultSummaries>();
        }
        /// <summary>
        /// Fetch the summaries for all the available systemDefaults
        /// </summary>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.SystemDefaultSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/SystemDefaults/Summary";
			// Returns the same SystemDefaultSummaries type as GetDefault, but with no keys filter.
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SystemDefaultSummaries>();
        }
    }
}
