/*
 * Builds unsent Request objects for the bulk daily copy exclusion endpoints, one per operation in
 * BulkDailyCopyExclusionsFacade. Each method fills a fresh Request with the HTTP verb, the
 * response contract type name, an optional body and an absolute Uri made from the client's base
 * URL plus a TXN/BulkDailyCopyExclusions path, then returns it for a caller to run later. The
 * DependsOnRequests argument is copied onto the request unchanged, so any ordering between
 * requests is set by the caller. The injected client is the only state the methods share.
 */
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Handles crudly operations for bulk daily copy exclusions
    /// </summary>
    public class BulkDailyCopyExclusionsFacadeBatch
    {
        /// <summary>
        /// Used here only to read the base URL; this class never sends a request itself.
        /// </summary>
        private IRestClient restClient;
        public BulkDailyCopyExclusionsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Fetch all bulk copy exclusions
        /// </summary>
        /// <param name="bulkCopySetId"></param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request GetAll(int? bulkCopySetId = null, DependsOnRequests dependsOnRequests = null)
        {
            // Id is always 0 and ContinueOnError false; ReturnTypeString gives the expected
            // contract type as text because no generic type argument carries it, unlike the direct
            // facade.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BulkDailyCopyExclusions"
            };
            request.Content = null;
            // The key is added even when bulkCopySetId is null, so BuildQueryStrings decides
            // whether it appears; for 7 the query is built from the pair bulkCopySetId and 7.
            var parameters = new Dictionary<string, object>();
            parameters["bulkCopySetId"] = bulkCopySetId;
            // The base URL is read when the request is built, so a later change to the client's
            // base URL does not alter requests already returned.
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkDailyCopyExclusions/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }

        /// <summary>
        /// Retrieve a speciifc bulk daily copy exclusion
        /// </summary>
        /// <param name="bulkDailyCopyExclusionId">Id of bulk daily copy exclusion</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Get(int bulkDailyCopyExclusionId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BulkDailyCopyExclusion"
            };
            request.Content = null;
            // For id 42 the Uri ends in TXN/BulkDailyCopyExclusions/42; the id is not range
            // checked.
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkDailyCopyExclusions/{bulkDailyCopyExclusionId}";
            return request;
        }

        /// <summary>
        /// Create a bulk daily copy exclusion
        /// </summary>
        /// <param name="bulkDailyCopyExclusion">Body</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Create(BulkDailyCopyExclusion bulkDailyCopyExclusion, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.BulkDailyCopyExclusion"
            };
            request.Content = bulkDailyCopyExclusion;
            // POST targets the collection path with its trailing slash, while Get, Update and
            // Delete put the id in the path.
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkDailyCopyExclusions/";
            return request;
        }

        /// <summary>
        /// Update a bulk daily copy exclusion
        /// </summary>
        /// <param name="bulkDailyCopyExclusionId">Id of exclusion</param>
        /// <param name="bulkDailyCopyExclusion">Body</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Update(int bulkDailyCopyExclusionId, BulkDailyCopyExclusion bulkDailyCopyExclusion, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.BulkDailyCopyExclusion"
            };
            // PUT carries the id in the path and the full exclusion as the body.
            request.Content = bulkDailyCopyExclusion;
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkDailyCopyExclusions/{bulkDailyCopyExclusionId}";
            return request;
        }

        /// <summary>
        /// Delete bulk daily copy exclusion
        /// </summary>
        /// <param name="bulkDailyCopyExclusionId">Id of exclusion</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Delete(int bulkDailyCopyExclusionId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // No body is sent, and the expected result is NoResponse rather than the deleted
            // exclusion.
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkDailyCopyExclusions/{bulkDailyCopyExclusionId}";
            return request;
        }
    }
}
