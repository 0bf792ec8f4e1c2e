namespace Ralnetor.Service.Facade
{
    using Ralnetor.Service.Contract;

    /// <summary>
    /// PricingRuleSets Batch Request Facade.
    /// </summary>
    /// <remarks>
    /// These methods define the requests to be executed in a batch.
    /// </remarks>
    public class PricingRuleSetsFacadeBatch
    {
        /// <summary>
        /// Only the base URL is read; sending is left to whoever runs the batch.
        /// </summary>
        private IRestClient restClient;

        public PricingRuleSetsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a Request that contains collection of PricingRuleSet.
        /// </summary>
        /// <remarks>Use this service to retrieve all pricing rule sets.</remarks>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)
        {
            // No filters exist for rule sets, so the URI is fixed apart from the base URL.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleSets"
            };

            request.Content = null;
            // Plain concatenation: the base URL must end with a slash.
            request.Uri = restClient.GetBaseUrl() + "TXN/PricingRuleSets/";

            return request;
        }
        /// <summary>
        /// Gets a Request that contains collection of PricingRuleSet summary info.
        /// </summary>
        /// <remarks>Use this service to retrieve all pricing rule sets summary information.</remarks>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleSetSummaries"
            };

            request.Content = null;
            // Summary path with trailing slash, same as the direct GetSummaries.
            request.Uri = restClient.GetBaseUrl() + "TXN/PricingRuleSets/Summary/";

            return request;
        }
        /// <summary>
        /// Gets a Request that contains a specific pricingRuleSet.
        /// </summary>
        public Request Get(int pricingRuleSetId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleSet"
            };

            request.Content = null;
            // The id fills the second placeholder after the base URL.
            request.Uri = string.Format("{0}TXN/PricingRuleSets/{1}", restClient.GetBaseUrl(), pricingRuleSetId);

            return request;
        }
        /// <summary>
        /// Creates a Request that contains the newly created PricingRuleSet.
        /// </summary>
        /// <remarks>This service creates a new PricingRuleSet.</remarks>
        public Request Create(PricingRuleSet pricingRuleSet, DependsOnRequests dependsOnRequests = null)
        {
            // POST with the rule set as body; the response type string matches the content type.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleSet"
            };

            request.Content = pricingRuleSet;
            request.Uri = restClient.GetBaseUrl() + "TXN/PricingRuleSets/";

            return request;
        }
        /// <summary>
        /// Creates a Request that contains the updated PricingRuleSet.
        /// </summary>
        /// <remarks>This service updates a specific PricingRuleSet.</remarks>
        public Request Update(int pricingRuleSetId, PricingRuleSet pricingRuleSet, DependsOnRequests dependsOnRequests = null)
        {
            // Update, Get and Delete share this URI; only method and body tell them apart.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleSet"
            };

            request.Content = pricingRuleSet;
            request.Uri = string.Format("{0}TXN/PricingRuleSets/{1}", restClient.GetBaseUrl(), pricingRuleSetId);

            return request;
        }
        /// <summary>
        /// Creates a Request that contain no content.
        /// </summary>
        /// <remarks>This service deletes a specific PricingRuleSet.</remarks>
        public Request Delete(int pricingRuleSetId, DependsOnRequests dependsOnRequests = null)
        {
            // No content and NoResponse as the expected result type, as for every delete here.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            request.Content = null;
            request.Uri = string.Format("{0}TXN/PricingRuleSets/{1}", restClient.GetBaseUrl(), pricingRuleSetId);

            return request;
        }
    }
}
