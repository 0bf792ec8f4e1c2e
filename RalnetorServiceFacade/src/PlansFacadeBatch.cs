/*
 * Describes the same plan operations as PlansFacade but returns them as unsent Request objects for
 * a batch. Each builder sets the verb, the absolute URI, Content and the expected contract type as
 * a full type-name string. It also copies the optional DependsOnRequests link onto the request.
 * Building a request reads only the base URL from the client.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class PlansFacadeBatch
	{
		private IRestClient restClient;
		
		public PlansFacadeBatch(IRestClient restClient)
		{ 
			this.restClient = restClient;
		}
		
		public Request GetAll(int? constituentId = null, int? campaignId = null, int? fundId = null, bool? onlyNullFund = null, int? contributionDesignationId = null, int? workerId = null, bool? includeAffiliations = null, bool? includeAssociates = null, int? listId = null, DependsOnRequests dependsOnRequests = null)
		{
			// The nine filters use the same keys and order as PlansFacade.GetAll.
			// dependsOnRequests is kept out of the dictionary, so it never reaches the URL.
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

			// ReturnTypeString is a plain string, so it must match the contract type's full name
			// exactly. Renaming the Plans type would not update it.
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.Plans" };
			request.Content = null;			
			request.Uri = restClient.GetBaseUrl() +  "Finance/Plans/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}
		
		public Request Get(int planId, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.Plan" };
			request.Content = null;			
			// For planId 5 this gives base + "Finance/Plans/5"; Update and Delete build the
			// identical URI.
			request.Uri = string.Format("{0}Finance/Plans/{1}", restClient.GetBaseUrl(), planId);
			return request;
		}
		
		public Request Create(Ralnetor.Service.Contract.Plan plan, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.Plan" };
			request.Content = plan;			
			// Create posts to the collection path with its trailing slash and carries the plan as
			// Content.
			request.Uri = restClient.GetBaseUrl() +  "Finance/Plans/";
			return request;
		}
		
		public Request Update(int planId, Ralnetor.Service.Contract.Plan plan, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.Plan" };
			request.Content = plan;			
			request.Uri = string.Format("{0}Finance/Plans/{1}", restClient.GetBaseUrl(), planId);
			return request;
		}
		
		public Request Delete(int planId, DependsOnRequests dependsOnRequests = null)
		{
			// DELETE carries no Content and expects NoResponse.
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
			request.Content = null;			
			request.Uri = string.Format("{0}Finance/Plans/{1}", restClient.GetBaseUrl(), planId);
			return request;
		}
	}
}
