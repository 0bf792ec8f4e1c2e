using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Provides individual and bulk operations for fees
    /// </summary>
    public class FeesFacadeBatch
    {
        /// <summary>
        /// The batch twin of FeesFacade, with the same filters and routes.
        /// </summary>
        private IRestClient restClient;
        public FeesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Provides get all fees operation
        /// </summary>
        /// <param name="seasonId">Season Id</param>
        /// <param name="userDefined">User defined</param>
        /// <param name="feeCategoryIds">Fee Category Ids</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns>The requested Fees</returns>
        public Request GetAll(int? seasonId = null, bool? userDefined = null, string feeCategoryIds = "", DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Fees"
            };
            request.Content = null;
            // The filters are built after the request so they are appended to the absolute URI.
            var parameters = new Dictionary<string, object>();
            parameters["seasonId"] = seasonId;
            parameters["userDefined"] = userDefined;
            parameters["feeCategoryIds"] = feeCategoryIds;
            request.Uri = restClient.GetBaseUrl() + $"TXN/Fees/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }

        /// <summary>
        /// Provides get summaries operation
        /// </summary>
        /// <param name="seasonId">Season Id</param>
        /// <param name="userDefined">User defined</param>
        /// <param name="feeCategoryIds">Fee Category Ids</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns>The requested FeeSummaries</returns>
        public Request GetSummaries(int? seasonId = null, bool? userDefined = null, string feeCategoryIds = "", DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.FeeSummaries"
            };
            request.Content = null;
            var parameters = new Dictionary<string, object>();
            parameters["seasonId"] = seasonId;
            parameters["userDefined"] = userDefined;
            parameters["feeCategoryIds"] = feeCategoryIds;
            // Keep the trailing slash consistent with FeesFacade.GetSummaries so both target the
            // same route.
            request.Uri = restClient.GetBaseUrl() + $"TXN/Fees/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }

        /// <summary>
        /// Provides fetch operation for a single fee
        /// </summary>
        /// <param name="id">Id of fee</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Get(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Fee"
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"TXN/Fees/{id}";
            return request;
        }
    }
}
