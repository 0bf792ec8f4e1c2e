using Ralnetor.Service.Contract;


namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Handles crud operations for bulk copies
    /// </summary>
    public class BulkCopySetsFacadeBatch
    {
        /// <summary>
        /// The client is kept only to read its base URL. Batch methods never send anything
        /// themselves.
        /// </summary>
        private IRestClient restClient;
        public BulkCopySetsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Fetches all bulk copies in the system
        /// </summary>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)
        {
            // Every request here starts with Id 0 and ContinueOnError false. Any per-batch id or
            // error policy has to be set on the returned object by the caller.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BulkCopySets"
            };
            // A GET carries no body, so Content stays null.
            request.Content = null;
            // The base URL is joined by plain concatenation, so it must end with a separator. The
            // trailing slash matches the single-item routes below.
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkCopySets/";
            return request;
        }

        /// <summary>
        /// Fetches all bulk copy summaries in the system
        /// </summary>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BulkCopySetSummaries"
            };
            request.Content = null;
            // Summary is a fixed segment under the same resource. It would clash with an id route
            // only if an id could be the text Summary, and ids here are ints.
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkCopySets/Summary";
            return request;
        }

        /// <summary>
        /// Provides fetch operation for a single bulk copy
        /// </summary>
        /// <param name="bulkCopySetId">Id of bulk copy</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Get(int bulkCopySetId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BulkCopySet"
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkCopySets/{bulkCopySetId}";
            return request;
        }

        /// <summary>
        /// Provides creates operation for a bulk copy
        /// </summary>
        /// <param name="bulkCopySet">Body</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Create(BulkCopySet bulkCopySet, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.BulkCopySet"
            };
            // The contract object is stored by reference, not serialized here. Changes made to it
            // before the batch is sent will show up in the request.
            request.Content = bulkCopySet;
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkCopySets/";
            return request;
        }

        /// <summary>
        /// Provides updates operation for a bulk copy
        /// </summary>
        /// <param name="bulkCopySetId">Id of bulk copy</param>
        /// <param name="bulkCopySet">Body</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Update(int bulkCopySetId, BulkCopySet bulkCopySet, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.BulkCopySet"
            };
            request.Content = bulkCopySet;
            // The id in the path and any id inside the body are independent. Nothing here checks
            // that they agree.
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkCopySets/{bulkCopySetId}";
            return request;
        }

        /// <summary>
        /// Provides deletes operation for a bulk copy
        /// </summary>
        /// <param name="bulkCopySetId">Id of bulk copy set</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Delete(int bulkCopySetId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkCopySets/{bulkCopySetId}";
            return request;
        }

        /// <summary>
        /// Clears exclusions for a bulk copy
        /// </summary>
        /// <param name="bulkCopySetId">Id of the bulk copy set</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request DeleteExclusions(int bulkCopySetId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            request.Content = null;
            // This clears exclusions with a DELETE on an action route. It is distinct from
            // deleting the set itself at the bare id route.
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkCopySets/{bulkCopySetId}/DeleteExclusions";
            return request;
        }

        /// <summary>
        /// Provides replace exclusions operation for a bulk copy
        /// </summary>
        /// <param name="bulkCopySetId">Id of bulk copy</param>
        /// <param name="bulkDailyCopyExclusions">Body</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request ReplaceExclusions(int bulkCopySetId, BulkDailyCopyExclusions bulkDailyCopyExclusions, DependsOnRequests dependsOnRequests = null)
        {
            // ReplaceExclusions uses POST with the full exclusion list and expects the resulting
            // list back. It is not a PUT on the collection.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.BulkDailyCopyExclusions"
            };
            request.Content = bulkDailyCopyExclusions;
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkCopySets/{bulkCopySetId}/ReplaceExclusions";
            return request;
        }

        /// <summary>
        /// Provides copy day operation for a bulk copy
        /// </summary>
        /// <param name="bulkCopySetId">Id of bulk copy set</param>
        /// <param name="bulkCopyDayRequest">Body</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request CopyDay(int bulkCopySetId, BulkCopyDayRequest bulkCopyDayRequest, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            request.Content = bulkCopyDayRequest;
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkCopySets/{bulkCopySetId}/CopyDay";
            return request;
        }

        /// <summary>
        /// Provides get day for copy operation for a bulk copy
        /// </summary>
        /// <param name="bulkCopySetId">Id of bulk copy set</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request GetDayForCopy(int bulkCopySetId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.BulkCopyDayForCopy"
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkCopySets/{bulkCopySetId}/GetDayForCopy";
            return request;
        }

        /// <summary>
        /// Provides copy event operation for a bulk copy
        /// </summary>
        /// <param name="bulkCopySetId">Id of bulk copy set</param>
        /// <param name="bulkCopyEventRequest">Body</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request CopyEvent(int bulkCopySetId, BulkCopyEventRequest bulkCopyEventRequest, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PerformanceSummary"
            };
            request.Content = bulkCopyEventRequest;
            request.Uri = restClient.GetBaseUrl() + $"TXN/BulkCopySets/{bulkCopySetId}/CopyEvent";
            return request;
        }
    }
}
