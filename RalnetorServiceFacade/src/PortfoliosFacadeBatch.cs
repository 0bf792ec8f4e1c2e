/*
 * Builds unsent GET Request objects for the two portfolio reads. They use the same paths and query
 * keys as PortfoliosFacade, with the client's base URL in front. Each builder sets
 * ReturnTypeString to the contract type's full name and copies the optional DependsOnRequests.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class PortfoliosFacadeBatch
	{
		private IRestClient restClient;
		
		public PortfoliosFacadeBatch(IRestClient restClient)
		{ 
			this.restClient = restClient;
		}
		
		public Request Get(int? constituentId = null, bool? primaryOnly = null, string statusIds = "", string workerRoleIds = "", int? page = null, int? pageSize = null, string portfolioCustomColumns = "", string planCustomColumns = "", DependsOnRequests dependsOnRequests = null)
		{
			// Uses the same eight keys as the direct Get. The empty-string defaults for the four
			// string filters carry through unchanged.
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

			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.Portfolio" };
			request.Content = null;			
			// The query string follows the trailing slash of "Finance/Portfolios/", so the final
			// URI is the base, then the path, then whatever BuildQueryStrings returns.
			request.Uri = restClient.GetBaseUrl() +  "Finance/Portfolios/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}
		
		public Request GetPortfolioEntry(int? planId = null, DependsOnRequests dependsOnRequests = null)
		{
			var parameters = new Dictionary<string, object>
				 			{
				 				{"planId", planId}
				 			};

			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.PortfolioPlan" };
			request.Content = null;			
			// The entry read is declared as PortfolioPlan rather than Portfolio.
			request.Uri = restClient.GetBaseUrl() +  "Finance/Portfolios/Entries/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}
	}
}
