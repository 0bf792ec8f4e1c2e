namespace Ralnetor.Service.Facade
{
    using System.Threading.Tasks;
    
    using Ralnetor.Service.Contract;

    /// <summary>
    /// PricingRuleSets Request Facade.
    /// </summary>
    public class PricingRuleSetsFacade
    {
        /// <summary>
        /// This facade takes no filters, so no query strings are built and no helper is used.
        /// </summary>
        private IRestClient restClient;

        public PricingRuleSetsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a rest response that contains a collection of PricingRuleSet.
        /// </summary>
        /// <remarks>Use this service to retrieve all pricing rule sets.</remarks>
        public async Task<RestResponse<PricingRuleSets>> GetAll()
        {
            var uri = "TXN/PricingRuleSets/";
            return await restClient.AtUrl(uri).Get<PricingRuleSets>();
        }
        /// <summary>
        /// Gets a rest response that contains collection of PricingRuleSet summary info.
        /// </summary>
        /// <remarks>Use this service to retrieve all pricing rule sets summary information.</remarks>
        public async Task<RestResponse<PricingRuleSetSummaries>> GetSummaries()
        {
            // The Summary path ends with a slash; the PricingRules summary path does not.
            var uri = "TXN/PricingRuleSets/Summary/";
            return await restClient.AtUrl(uri).Get<PricingRuleSetSummaries>();
        }
        /// <summary>
        /// Gets a rest response that contains a specific pricingRuleSet.
        /// </summary>
        /// <remarks>Use this service to retrieve PricingRuleSet.</remarks>
        public async Task<RestResponse<PricingRuleSet>> Get(int pricingRuleSetId)
        {
            var uri = string.Format("TXN/PricingRuleSets/{0}", pricingRuleSetId);
            return await restClient.AtUrl(uri).Get<PricingRuleSet>();
        }
        /// <summary>
        /// Gets a rest response that contains the newly created PricingRuleSet.
        /// </summary>
        /// <remarks>This service creates a new PricingRuleSet.</remarks>
        public async Task<RestResponse<PricingRuleSet>> Create(PricingRuleSet pricingRuleSet)
        {
            var uri = "TXN/PricingRuleSets/";
            // POST to the collection path; the created set comes back as a PricingRuleSet.
            return await restClient.AtUrl(uri).Post<PricingRuleSet, PricingRuleSet>(pricingRuleSet);
        }
        /// <summary>
        /// Gets a rest response that contains the updated PricingRuleSet.
        /// </summary>
        /// <remarks>This service updates a specific PricingRuleSet.</remarks>
        public async Task<RestResponse<PricingRuleSet>> Update(int pricingRuleSetId, PricingRuleSet pricingRuleSet)
        {
            var uri = string.Format("TXN/PricingRuleSets/{0}", pricingRuleSetId);
            // PUT replaces the set at the given id with the body sent.
            return await restClient.AtUrl(uri).Put<PricingRuleSet, PricingRuleSet>(pricingRuleSet);
        }
        /// <summary>
        /// Gets a rest response that contain no content.
        /// </summary>
        /// <remarks>This service deletes a specific PricingRuleSet.</remarks>
        public async Task<RestResponse<Ralnetor.Service.NoResponse>> Delete(int pricingRuleSetId)
        {
            var uri = string.Format("TXN/PricingRuleSets/{0}", pricingRuleSetId);
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
