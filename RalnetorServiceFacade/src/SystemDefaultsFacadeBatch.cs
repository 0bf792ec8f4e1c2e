/*
 * Builds unsent Request descriptions for the same system-defaults reads so they can be gathered
 * into a batch. Each method fills a fresh Request with the HTTP verb, a contract type name in
 * ReturnTypeString, Id 0, ContinueOnError false and the caller's DependsOnRequests. It then sets
 * an absolute Uri from GetBaseUrl plus the path. Nothing is sent here, and the injected client is
 * used only for its base URL.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class SystemDefaultsFacadeBatch
    {
        private IRestClient restClient;
        public SystemDefaultsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Read every systemDefault set up in the system
        /// </summary>
		/// <returns></returns>
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // ReturnTypeString is a plain string, so the compiler will not catch a renamed
            // contract type. Content stays null because a GET carries no body.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SystemDefaults", Content = null };
            var parameters = new Dictionary<string, object> {
                {"maintenanceMode", maintenanceMode }
            };

            // As in the direct facade, a caller key that repeats maintenanceMode makes
            // ToDictionary throw.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            r.Uri = restClient.GetBaseUrl() + "ReferenceData/SystemDefaults/" + QueryStringHelper.BuildQueryStrings(parameters);
		    
			return r;
        }

        /// <summary>
        /// Read one field 
        /// </summary>
        /// <param name="keys">comma-delimited list of categoryName.keyFieldName pairs for which to find defaults</param>
		/// <returns></returns>
		public Request GetDefault(string keys = "", DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SystemDefaultSummaries", Content = null };
            var parameters = new Dictionary<string, object> {
                {"keys", keys }
            };
            // keys is always included, even when it is empty, and follows Defaults with no slash
            // between them.
            r.Uri = restClient.GetBaseUrl() + "ReferenceData/SystemDefaults/Defaults" + QueryStringHelper.BuildQueryStrings(parameters);
		    
			return r;
        }
        /// <summary>
        /// Fetch the summaries for all the available systemDefaults
        /// </summary>
		/// <returns></returns>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            // Uses the same ReturnTypeString as GetDefault, so a batch consumer cannot tell the
            // two results apart by type alone.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SystemDefaultSummaries", Content = null };

            r.Uri = restClient.GetBaseUrl() + "ReferenceData/SystemDefaults/Summary";
		    
			return r;
        }
    }
}
