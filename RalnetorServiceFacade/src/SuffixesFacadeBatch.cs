using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds batch request descriptions for suffixes without sending anything. Each method returns
    /// a Request whose Uri already includes the client's base URL, so the batch can be sent as is.
    /// </summary>
    public class SuffixesFacadeBatch
    {
        private IRestClient restClient;
        public SuffixesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Read every suffix set up in the system
        /// </summary>
		/// <returns></returns>
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Id is always 0 and ContinueOnError is always false here. The caller sets any other
            // Id or error behaviour on the returned Request. ReturnTypeString must name the
            // contract type the response is read into.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.Suffixes", Content = null };
            var parameters = new Dictionary<string, object> {
                {"maintenanceMode", maintenanceMode }
            };

            // Concat followed by ToDictionary throws ArgumentException on a duplicate key. Passing
            // "maintenanceMode" in queryParameters therefore fails instead of overriding the
            // default.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // Unlike the direct facades, the base URL is added here, because the batch Uri must be
            // absolute.
            r.Uri = restClient.GetBaseUrl() + "ReferenceData/Suffixes/" + QueryStringHelper.BuildQueryStrings(parameters);
		    
			return r;
        }
        /// <summary>
        /// Fetch the summaries for all the available suffixes
        /// </summary>
		/// <returns></returns>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            // This request takes no query parameters, so the Uri is fixed apart from the base URL.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SuffixSummaries", Content = null };

            r.Uri = restClient.GetBaseUrl() + "ReferenceData/Suffixes/Summary";
		    
			return r;
        }
        /// <summary>
        /// Read one suffix
        /// </summary>
        /// <param name="id">The ID of the item we want to access.</param>
		/// <returns></returns>
		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Same shape as GetAll, but it reads into the single Suffix contract.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.Suffix", Content = null };
            var parameters = new Dictionary<string, object> {
                {"maintenanceMode", maintenanceMode }
            };

            // Any extra key that matches "maintenanceMode" throws when the dictionary is built.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string follows the id directly, with no slash in between.
            r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Suffixes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
		    
			return r;
        }
        /// <summary>
        /// Create one suffix
        /// </summary>
        /// <param name="data">Suffix to create</param>
		/// <returns></returns>
		public Request Create(Suffix data, DependsOnRequests dependsOnRequests = null)
        {
            // The Suffix object travels as Content and is serialized when the batch is sent.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.Suffix", Content = data };

            r.Uri = restClient.GetBaseUrl() + "ReferenceData/Suffixes/";

 
			return r;
        }
        /// <summary>
        /// Update one suffix
        /// </summary>
        /// <param name="id">The ID of the item we want to access.</param>
        /// <param name="data">Suffix to save</param>
		/// <returns></returns>
		public Request Update(int id, Suffix data, DependsOnRequests dependsOnRequests = null)
        {
            // PUT with the full Suffix as Content. The id in the path selects the record to
            // replace.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.Suffix", Content = data };

            r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Suffixes/{id}";

 
			return r;
        }
        /// <summary>
        /// Delete one suffix
        /// </summary>
        /// <param name="id">The ID of the item we want to access.</param>
		/// <returns></returns>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // NoResponse is the return type because a delete gives no body to read.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse", Content = null };
		    r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Suffixes/{id}";
			return r;
        }
    }
}
