namespace Ralnetor.Service.Facade
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System;
    using Ralnetor.Service.Contract;

    /// <summary>
    /// PricingRules Request Facade.
    /// </summary>
    public class PricingRulesFacade
    {
        /// <summary>
        /// Relative paths; the client supplies the base address.
        /// </summary>
        private IRestClient restClient;

        public PricingRulesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a rest response that contains a collection of all the PricingRule.
        /// </summary>
        /// <remarks>Use this service to retrieve a list of PricingRule.</remarks>
        public async Task<RestResponse<PricingRules>> GetAll(string performanceIds = "", string packageIds = "", string orderDate = "", int? modeOfSaleId = null)
        {
            // performanceIds and packageIds are single strings; several ids must be joined by the
            // caller.
            var parameters = new Dictionary<string, object> {
                {"performanceIds", performanceIds},
                {"packageIds", packageIds},
                {"orderDate", orderDate},
                {"modeOfSaleId", modeOfSaleId},
            };
            var uri = "TXN/PricingRules/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PricingRules>();
        }
        /// <summary>
        /// Gets a rest response that contains a collection of all the PricingRuleSummaries.
        /// </summary>
        /// <remarks>Use this service to retrieve a list of PricingRuleSummaries.</remarks>
        public async Task<RestResponse<PricingRuleSummaries>> GetAllSummary()
        {
            // No trailing slash and no parameters, so this URI never takes a query string.
            var uri = "TXN/PricingRules/Summary";
            return await restClient.AtUrl(uri).Get<PricingRuleSummaries>();
        }
        /// <summary>
        /// Gets a rest response that contains a specific pricingRule.
        /// </summary>
        /// <remarks>Use this service to retrieve PricingRule.</remarks>
        public async Task<RestResponse<PricingRule>> Get(int pricingRuleId)
        {
            var uri = string.Format("TXN/PricingRules/{0}", pricingRuleId);
            return await restClient.AtUrl(uri).Get<PricingRule>();
        }
        /// <summary>
        /// Gets a rest response that contains the newly created PricingRule.
        /// </summary>
        /// <remarks>This service creates a new PricingRule.</remarks>
        public async Task<RestResponse<PricingRule>> Create(PricingRule pricingRule)
        {
            var uri = "TXN/PricingRules/";
            // The created rule comes back as a PricingRule in the response.
            return await restClient.AtUrl(uri).Post<PricingRule, PricingRule>(pricingRule);
        }
        /// <summary>
        /// Gets a rest response that contains the updated PricingRule.
        /// </summary>
        /// <remarks>This service updates a specific PricingRule.</remarks>
        public async Task<RestResponse<PricingRule>> Update(int pricingRuleId, PricingRule pricingRule)
        {
            var uri = string.Format("TXN/PricingRules/{0}", pricingRuleId);
            // The rule sent replaces the one at pricingRuleId; the two ids are not compared here.
            return await restClient.AtUrl(uri).Put<PricingRule, PricingRule>(pricingRule);
        }
        /// <summary>
        /// Gets a rest response that contain no content.
        /// </summary>
        /// <remarks>This service deletes a specific PricingRule.</remarks>
        public async Task<RestResponse<Ralnetor.Service.NoResponse>> Delete(int pricingRuleId)
        {
            var uri = string.Format("TXN/PricingRules/{0}", pricingRuleId);
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
