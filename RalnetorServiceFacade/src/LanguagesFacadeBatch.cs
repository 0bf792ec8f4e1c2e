using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

#nullable enable
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Produces language Request objects for batching, with the base URL already included, and
    /// sends nothing itself. Languages take no filter argument, so only maintenanceMode is always
    /// sent.
    /// </summary>
    public class LanguagesFacadeBatch
    {
        private IRestClient restClient;

        /// <summary>
        /// Manage Languages
        /// </summary>
        /// <param name="restClient">An instance of IRestClient to issue requests to </param>
        public LanguagesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Retrieves a collection of languages
        /// </summary>
        /// <param name="maintenanceMode">Enables a temporary read-write mode to invalidate the cache when reference data modifications are to be completed via the Ralnetor API. Defaults to FALSE in the absence of an explicit setting.</param>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests? dependsOnRequests = null, Dictionary<string, dynamic>? queryParameters = null)
        {
            // dependsOnRequests is stored as given, so the batch can order this request after the
            // requests it names.
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            // GET and DELETE requests leave Content null. Only Create and Update send a body.
            returnValue.Content = (dynamic?)null;
            // The key is a literal here, while the direct facade uses nameof. Both must stay
            // "maintenanceMode" for the two facades to match.
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                {"maintenanceMode", maintenanceMode},
            };
            if (queryParameters != null)
            {
              // A caller key equal to "maintenanceMode" makes ToDictionary throw
              // ArgumentException.
              allQueryParams = allQueryParams
                .Concat(queryParameters)
                .ToDictionary(e => e.Key, e => e.Value);
            }
            returnValue.HttpMethod = "GET";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Languages/" + QueryStringHelper.BuildQueryStrings(allQueryParams);
            // This names the type the batch response for this request is read as. It has to match
            // the endpoint's return contract.
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.Languages";
            return returnValue;
        }
        /// <summary>
        /// Return language summaries from TR_LANGUAGE table.
        /// </summary>
        public Request GetSummaries(DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)null;
            returnValue.HttpMethod = "GET";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Languages/Summary" ;
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.LanguageSummaries";
            return returnValue;
        }
        /// <summary>
        /// Returns a language.  
        /// If a maintenance mode parameter is present it will permit a writable instance to support password changes etc.
        /// </summary>
        /// <param name="id">The unique id for the Language to load</param>
        /// <param name="maintenanceMode">Enables a temporary read-write mode to invalidate the cache when reference data modifications are to be completed via the Ralnetor API. Defaults to FALSE in the absence of an explicit setting.</param>
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests? dependsOnRequests = null, Dictionary<string, dynamic>? queryParameters = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)null;
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                {"maintenanceMode", maintenanceMode},
            };
            if (queryParameters != null)
            {
              allQueryParams = allQueryParams
                .Concat(queryParameters)
                .ToDictionary(e => e.Key, e => e.Value);
            }
            returnValue.HttpMethod = "GET";
            // The id is placed straight into the path. For example, id 3 gives
            // ReferenceData/Languages/3 followed by the query string.
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Languages/{id}" + QueryStringHelper.BuildQueryStrings(allQueryParams);
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.Language";
            return returnValue;
        }
        /// <summary>
        /// Create a language
        /// </summary>
        public Request Create(Language data, DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            // The Language passed in is the body, and is serialized when the batch is sent.
            returnValue.Content = (dynamic?)data;
            returnValue.HttpMethod = "POST";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Languages/" ;
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.Language";
            return returnValue;
        }
        /// <summary>
        /// Update the specified language
        /// </summary>
        public Request Update(int id,Language data, DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)data;
            returnValue.HttpMethod = "PUT";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Languages/{id}" ;
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.Language";
            return returnValue;
        }
        /// <summary>
        /// Deleted the specified language entry
        /// </summary>
        public Request Delete(int id, DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)null;
            returnValue.HttpMethod = "DELETE";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Languages/{id}" ;
            // NoResponse signals that a successful delete returns no content.
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            return returnValue;
        }
    }
}
