/*
 * Offers read-only async access to the ReferenceData/PricingRuleTypes endpoints through an
 * injected IRestClient. There are three calls: the whole collection, its summary, and a single
 * item by id. No create, update or delete is exposed. Each call builds a relative path and awaits
 * a Get through AtUrl.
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
    ///  Facade class for Ralnetor.Service.Contract.PricingRuleTypes
    /// </summary>
    public class PricingRuleTypesFacade
    {
		/// <summary>
		/// Set by the constructor and shared by the three read methods.
		/// </summary>
		private IRestClient restClient;
		public PricingRuleTypesFacade (IRestClient restClient)
		{
			this.restClient = restClient;
		}
		public async Task<RestResponse<PricingRuleTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, Object> queryParameters = null )
		{
			var parameters = new Dictionary<string, Object>{
				{ "maintenanceMode", maintenanceMode },
			};
			// A queryParameters key named maintenanceMode duplicates the fixed key and makes
			// ToDictionary throw ArgumentException.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The query string is attached right after the trailing slash of the collection path.
			var uri = "ReferenceData/PricingRuleTypes/" + QueryStringHelper.BuildQueryStrings (parameters);
			return await restClient.AtUrl (uri).Get<PricingRuleTypes>();
		}

		public async Task<RestResponse<PricingRuleTypeSummaries>> GetSummaries()
		{
			var uri = "ReferenceData/PricingRuleTypes/Summary";
			// The summary request takes no parameters.
			return await restClient.AtUrl (uri).Get<PricingRuleTypeSummaries>();
		}

		public async Task<RestResponse<PricingRuleType>> Get(int id, bool? maintenanceMode = false, Dictionary<string, Object> queryParameters = null )
		{
			var parameters = new Dictionary<string, Object>{
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id and the query string are joined with no slash between them. For example, id 3
			// gives ReferenceData/PricingRuleTypes/3 followed by the helper's output.
			var uri = string.Format("ReferenceData/PricingRuleTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings (parameters));
			return await restClient.AtUrl (uri).Get<PricingRuleType>();
		}
    }
}
