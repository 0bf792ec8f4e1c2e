/*
 * Performs plan requests at once through the injected IRestClient: a filtered list, fetch by id,
 * create, update and delete. The filtered list turns its nine optional arguments into a query
 * string, while the other methods put the plan id in the path. Each call awaits the client's typed
 * response and returns it without inspecting it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class PlansFacade
	{
		private IRestClient restClient;
		
		public PlansFacade(IRestClient restClient)
		{ 
			this.restClient = restClient;
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.Plans>> GetAll(int? constituentId = null, int? campaignId = null, int? fundId = null, bool? onlyNullFund = null, int? contributionDesignationId = null, int? workerId = null, bool? includeAffiliations = null, bool? includeAssociates = null, int? listId = null)
		{
			// Every filter is added to the dictionary even when it is null, in parameter order.
			// QueryStringHelper decides which of them appear in the URL.
			var parameters = new Dictionary<string, object>
							 {
							 	{"constituentId", constituentId},
							 	{"campaignId", campaignId},
							 	{"fundId", fundId},
							 	{"onlyNullFund", onlyNullFund},
							 	{"contributionDesignationId", contributionDesignationId},
							 	{"workerId", workerId},
							 	{"includeAffiliations", includeAffiliations},
							 	{"includeAssociates", includeAssociates},
							 	{"listId", listId}
							 };
			string uri = "Finance/Plans/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Plans>();
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.Plan>> Get(int planId)
		{
			// For planId 5 the relative path is "Finance/Plans/5". Update and Delete use the same
			// path and differ only in verb.
			string uri = string.Format("Finance/Plans/{0}", planId);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Plan>();
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.Plan>> Create(Ralnetor.Service.Contract.Plan plan)
		{
			string uri = string.Format("Finance/Plans/");
			// Post's first type argument is the body sent and the second is the type the response
			// is read as; both are Plan here.
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Plan, Ralnetor.Service.Contract.Plan>(plan);
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.Plan>> Update(int planId, Ralnetor.Service.Contract.Plan plan)
		{
			string uri = string.Format("Finance/Plans/{0}", planId);
			// The id in the path and any id inside the plan body are passed separately, and
			// nothing here compares them.
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Plan, Ralnetor.Service.Contract.Plan>(plan);
		}
		
		public async Task<RestResponse<NoResponse>> Delete(int planId)
		{
			string uri = string.Format("Finance/Plans/{0}", planId);
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
