/*
 * Wraps the ReferenceData/PricingRuleMessageTypes endpoints as awaited REST calls through an
 * injected IRestClient. It follows the same pattern as the categories facade, but the read calls
 * take only a maintenanceMode flag and no filter. Each method builds a path relative to the client
 * and hands it to AtUrl for the matching verb. The client is the only state, so calls are
 * independent of each other.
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
    ///  Facade class for Ralnetor.Service.Contract.PricingRuleMessageTypes
    /// </summary>
    public class PricingRuleMessageTypesFacade
    {
		/// <summary>
		/// Assigned only in the constructor and shared by every call. A null client fails on first
		/// use.
		/// </summary>
		private IRestClient restClient;
		public PricingRuleMessageTypesFacade (IRestClient restClient)
		{
			this.restClient = restClient;
		}
		public async Task<RestResponse<PricingRuleMessageTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, Object> queryParameters = null )
		{
			// maintenanceMode is the only fixed key and defaults to false. Any filter value must
			// arrive through queryParameters.
			var parameters = new Dictionary<string, Object>{
				{ "maintenanceMode", maintenanceMode },
			};
			// A queryParameters entry named maintenanceMode collides with the fixed key, and
			// ToDictionary then throws ArgumentException.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The query string follows the trailing slash directly, with nothing between them.
			var uri = "ReferenceData/PricingRuleMessageTypes/" + QueryStringHelper.BuildQueryStrings (parameters);
			return await restClient.AtUrl (uri).Get<PricingRuleMessageTypes>();
		}

		public async Task<RestResponse<PricingRuleMessageTypeSummaries>> GetSummaries()
		{
			var uri = "ReferenceData/PricingRuleMessageTypes/Summary";
			// The summary path takes no parameters of any kind.
			return await restClient.AtUrl (uri).Get<PricingRuleMessageTypeSummaries>();
		}

		public async Task<RestResponse<PricingRuleMessageType>> Get(int id, bool? maintenanceMode = false, Dictionary<string, Object> queryParameters = null )
		{
			var parameters = new Dictionary<string, Object>{
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id is followed immediately by the helper's output. For example, id 7 gives
			// ReferenceData/PricingRuleMessageTypes/7 and then the query string.
			var uri = string.Format("ReferenceData/PricingRuleMessageTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings (parameters));
			return await restClient.AtUrl (uri).Get<PricingRuleMessageType>();
		}

		public async Task<RestResponse<PricingRuleMessageType>> Create (PricingRuleMessageType data)
		{
			var uri = "ReferenceData/PricingRuleMessageTypes/";
			// Posts to the collection path without an id. The request body and the expected
			// response share the same contract type.
			return await restClient.AtUrl (uri).Post<PricingRuleMessageType, PricingRuleMessageType> (data);
		}

		public async Task<RestResponse<PricingRuleMessageType>> Update (int id, PricingRuleMessageType data)
		{
			var uri = string.Format("ReferenceData/PricingRuleMessageTypes/{0}", id);
			// Puts to the id path, and no query parameters are sent.
			return await restClient.AtUrl (uri).Put<PricingRuleMessageType, PricingRuleMessageType> (data);
		}

		public async Task<RestResponse<NoResponse>> Delete (int id)
		{
			var uri = string.Format("ReferenceData/PricingRuleMessageTypes/{0}", id);
			// Sends no body and expects NoResponse in return.
			return await restClient.AtUrl (uri).Delete ();
		}
    }
}
