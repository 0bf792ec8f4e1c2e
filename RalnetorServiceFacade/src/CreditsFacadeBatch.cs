using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Handles the retrieval of all credits
    /// </summary>
    public class CreditsFacadeBatch
    {
        private IRestClient restClient;
        public CreditsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Provides get all credits operation
        /// </summary>
        /// <param name="productionElementIds">Comma separated list of ProductionElementIds to get Credits for</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns>The requested Credits</returns>
        public Request GetCredits(string productionElementIds = "", DependsOnRequests dependsOnRequests = null)
        {
            // ContinueOnError false means this request is not marked to continue past a failure.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.CreditResults"
            };
            request.Content = null;
            var parameters = new Dictionary<string, object>();
            // The id list goes out as typed, so the caller must format it as the service expects.
            parameters["productionElementIds"] = productionElementIds;
            request.Uri = restClient.GetBaseUrl() + $"TXN/Credits/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }
    }
}
