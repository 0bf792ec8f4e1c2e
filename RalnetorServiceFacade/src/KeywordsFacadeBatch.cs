using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

#nullable enable
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds keyword Request objects for a later batch and sends nothing itself. Each Uri already
    /// includes the base URL, so the Request can be sent on its own without this facade.
    /// </summary>
    public class KeywordsFacadeBatch
    {
        /// <summary>
        /// Used only for GetBaseUrl. This class never issues a call through it.
        /// </summary>
        private IRestClient restClient;

        /// <summary>
        /// Manage Keywords
        /// </summary>
        /// <param name="restClient">An instance of IRestClient to issue requests to </param>
        public KeywordsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Retrieves a collection of keywords
        /// </summary>
        /// <param name="filter">Filter return value using Ralnetor free form filtering</param>
        /// <param name="maintenanceMode">Enables a temporary read-write mode to invalidate the cache when reference data modifications are to be completed via the Ralnetor API. Defaults to FALSE in the absence of an explicit setting.</param>
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests? dependsOnRequests = null, Dictionary<string, dynamic>? queryParameters = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            // GET carries no body, so Content stays null. Create and Update are the only methods
            // here that set it.
            returnValue.Content = (dynamic?)null;
            // The "filter" and "maintenanceMode" keys are always sent, even when the caller leaves
            // the defaults.
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                {"filter", filter},
                {"maintenanceMode", maintenanceMode},
            };
            if (queryParameters != null)
            {
              // ToDictionary throws ArgumentException if queryParameters repeats "filter" or
              // "maintenanceMode". Callers must change those through the named parameters instead.
              allQueryParams = allQueryParams
                .Concat(queryParameters)
                .ToDictionary(e => e.Key, e => e.Value);
            }
            returnValue.HttpMethod = "GET";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Keywords/" + QueryStringHelper.BuildQueryStrings(allQueryParams);
            // The batch uses this string to name the type for the response, so it must match the
            // contract class this endpoint returns.
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.Keywords";
            return returnValue;
        }
        /// <summary>
        /// Return Keyword summaries from TR_KEYWORD table.
        /// </summary>
        public Request GetSummaries(DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)null;
            returnValue.HttpMethod = "GET";
            // Summary takes no query parameters, so nothing is appended after the path.
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Keywords/Summary" ;
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.KeywordSummaries";
            return returnValue;
        }
        /// <summary>
        /// Returns a keyword.  
        /// If a maintenance mode parameter is present it will permit a writable instance to support password changes etc.
        /// </summary>
        /// <param name="id">The unique id for the Keyword to load</param>
        /// <param name="filter">Filter return value using Ralnetor free form filtering</param>
        /// <param name="maintenanceMode">Enables a temporary read-write mode to invalidate the cache when reference data modifications are to be completed via the Ralnetor API. Defaults to FALSE in the absence of an explicit setting.</param>
        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests? dependsOnRequests = null, Dictionary<string, dynamic>? queryParameters = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)null;
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                {"filter", filter},
                {"maintenanceMode", maintenanceMode},
            };
            if (queryParameters != null)
            {
              allQueryParams = allQueryParams
                .Concat(queryParameters)
                .ToDictionary(e => e.Key, e => e.Value);
            }
            returnValue.HttpMethod = "GET";
            // The id goes straight into the path. For example, id 42 gives
            // ReferenceData/Keywords/42 followed by the query string.
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Keywords/{id}" + QueryStringHelper.BuildQueryStrings(allQueryParams);
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.Keyword";
            return returnValue;
        }
        /// <summary>
        /// Create a keyword
        /// </summary>
        public Request Create(Keyword data, DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            // The keyword object itself becomes the body, and is serialized when the batch is
            // sent.
            returnValue.Content = (dynamic?)data;
            returnValue.HttpMethod = "POST";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Keywords/" ;
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.Keyword";
            return returnValue;
        }
        /// <summary>
        /// Update the specified keyword
        /// </summary>
        public Request Update(int id,Keyword data, DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)data;
            returnValue.HttpMethod = "PUT";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Keywords/{id}" ;
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.Keyword";
            return returnValue;
        }
        /// <summary>
        /// Deleted the specified keyword entry
        /// </summary>
        public Request Delete(int id, DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)null;
            returnValue.HttpMethod = "DELETE";
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Keywords/{id}" ;
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            // NoResponse tells the batch that no body is expected back from a delete.
            return returnValue;
        }

        /// <summary>
        /// Returns keyword data for keywords, restricts output to a single provided keyword
        /// </summary>
        /// <param name="keywordId">(OPTIONAL) Filters results to keyword with provided ID</param>
        /// <remarks>
        /// Returns list of all keyword data if no keyword id is passed
        /// </remarks>
        public Request GetDataFor(int? keywordId = default, DependsOnRequests? dependsOnRequests = null)
        {
            var returnValue = new Request()
            {
                DependsOnRequests = dependsOnRequests
            };
            returnValue.Content = (dynamic?)null;
            // keywordId is added to the query even when null. The query string for a null value is
            // whatever BuildQueryStrings produces.
            var allQueryParams = new Dictionary<string, dynamic>()
            {
                {"keywordId", keywordId},
            };
            returnValue.HttpMethod = "GET";
            // There is no queryParameters merge here, so no duplicate-key exception can occur.
            returnValue.Uri = restClient.GetBaseUrl() + $"ReferenceData/Keywords/Data" + QueryStringHelper.BuildQueryStrings(allQueryParams);
            returnValue.ReturnTypeString = "Ralnetor.Service.Contract.KeywordDataItems";
            return returnValue;
        }
    }
}
