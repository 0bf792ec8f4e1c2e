/*
 * Wraps the ReferenceData/PricingRuleCategories endpoints of a REST service as async calls made
 * through an injected IRestClient. Each method builds a path relative to the client and passes it
 * to AtUrl. The read calls also append a query string. The method then awaits the matching Get,
 * Post, Put or Delete. The methods share no state except the client, so they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using System.Threading.Tasks;
using System.Runtime.Serialization.Json;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    /// <summary>
    ///  Facade class for Ralnetor.Service.Contract.PricingRuleCategories
    /// </summary>
    public class PricingRuleCategoriesFacade
    {
		/// <summary>
		/// Set once by the constructor and used by every method. Nothing here checks it for null,
		/// so a null client fails at the first AtUrl call.
		/// </summary>
		private IRestClient restClient;
		public PricingRuleCategoriesFacade (IRestClient restClient)
		{
			this.restClient = restClient;
		}
		public async Task<RestResponse<PricingRuleCategories>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, Object> queryParameters = null )
		{
			// Both fixed keys always go into the dictionary handed to the helper, even when the
			// caller passes null for them. The defaults are readwrite and false.
			var parameters = new Dictionary<string, Object>{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};
			// ToDictionary throws ArgumentException on a repeated key. So queryParameters must not
			// contain filter or maintenanceMode; set those through the named arguments instead.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The helper's output is appended straight after the trailing slash of the collection
			// path.
			var uri = "ReferenceData/PricingRuleCategories/" + QueryStringHelper.BuildQueryStrings (parameters);
			return await restClient.AtUrl (uri).Get<PricingRuleCategories>();
		}

		/// <summary>
		/// Takes no filter, maintenance flag or extra parameters; the Summary path is fixed.
		/// </summary>
		public async Task<RestResponse<PricingRuleCategorySummaries>> GetSummaries()
		{
			var uri = "ReferenceData/PricingRuleCategories/Summary";
			return await restClient.AtUrl (uri).Get<PricingRuleCategorySummaries>();
		}

		public async Task<RestResponse<PricingRuleCategory>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, Object> queryParameters = null )
		{
			var parameters = new Dictionary<string, Object>{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id sits between the resource path and the query string with no slash between
			// them. For example, id 42 gives ReferenceData/PricingRuleCategories/42 followed by
			// the helper's output.
			var uri = string.Format("ReferenceData/PricingRuleCategories/{0}{1}", id, QueryStringHelper.BuildQueryStrings (parameters));
			return await restClient.AtUrl (uri).Get<PricingRuleCategory>();
		}

		public async Task<RestResponse<PricingRuleCategory>> Create (PricingRuleCategory data)
		{
			var uri = "ReferenceData/PricingRuleCategories/";
			// Posts to the collection path with no id. The same contract type is sent as the body
			// and expected back.
			return await restClient.AtUrl (uri).Post<PricingRuleCategory, PricingRuleCategory> (data);
		}

		public async Task<RestResponse<PricingRuleCategory>> Update (int id, PricingRuleCategory data)
		{
			var uri = string.Format("ReferenceData/PricingRuleCategories/{0}", id);
			return await restClient.AtUrl (uri).Put<PricingRuleCategory, PricingRuleCategory> (data);
		}

		public async Task<RestResponse<NoResponse>> Delete (int id)
		{
			var uri = string.Format("ReferenceData/PricingRuleCategories/{0}", id);
			// Takes only the id and sends no body; the response is typed as NoResponse.
			return await restClient.AtUrl (uri).Delete ();
		}
    }
}
