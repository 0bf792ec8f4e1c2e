/*
 * Fetches portfolio data at once through the injected IRestClient: a filtered, paged portfolio and
 * a single portfolio entry for a plan. Both calls pass their optional arguments through
 * QueryStringHelper and await the client's typed GET.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class PortfoliosFacade
	{
		private IRestClient restClient;
		
		public PortfoliosFacade(IRestClient restClient)
		{ 
			this.restClient = restClient;
		}
		
		/// <summary>
		/// The string filters default to empty strings rather than null, so they reach the query
		/// helper as "" unless a value is given. page and pageSize are nullable and passed on
		/// unchanged.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.Portfolio>> Get(int? constituentId = null, bool? primaryOnly = null, string statusIds = "", string workerRoleIds = "", int? page = null, int? pageSize = null, string portfolioCustomColumns = "", string planCustomColumns = "")
		{
			var parameters = new Dictionary<string, object>
							 {
							 	{"constituentId", constituentId},
							 	{"primaryOnly", primaryOnly},
							 	{"statusIds", statusIds},
							 	{"workerRoleIds", workerRoleIds},
							 	{"page", page},
							 	{"pageSize", pageSize},
							 	{"portfolioCustomColumns", portfolioCustomColumns},
							 	{"planCustomColumns", planCustomColumns}
							 };
			string uri = "Finance/Portfolios/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Portfolio>();
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.PortfolioPlan>> GetPortfolioEntry(int? planId = null)
		{
			var parameters = new Dictionary<string, object>
							 {
							 	{"planId", planId}
							 };
			// planId is sent as a query parameter under Entries/ rather than as a path segment, so
			// the path is the same whether or not planId is given.
			string uri = "Finance/Portfolios/Entries/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PortfolioPlan>();
		}
	}
}
