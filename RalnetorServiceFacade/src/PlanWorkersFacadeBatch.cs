/*
 * Mirrors the plan-worker calls as unsent Request objects that describe a call instead of
 * performing it. Each builder fills in the verb and an absolute URI made from GetBaseUrl() plus
 * the same relative path the direct facade uses. It also sets the body for POST and PUT, and sets
 * ReturnTypeString to the name of the contract type the response should be read as. The optional
 * DependsOnRequests argument is copied onto the request as given.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class PlanWorkersFacadeBatch
	{
		private IRestClient restClient;
		
		public PlanWorkersFacadeBatch(IRestClient restClient)
		{ 
			this.restClient = restClient;
		}
		
		public Request GetAll(int? planId = null, DependsOnRequests dependsOnRequests = null)
		{
			// The dictionary holds the same single planId key as PlanWorkersFacade.GetAll, so both
			// build the same query string for the same argument.
			var parameters = new Dictionary<string, object>
				 			{
				 				{"planId", planId}
				 			};

			// Every builder here fixes Id at 0 and ContinueOnError at false. A caller that needs
			// other values must set them on the returned object.
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.PlanWorkers" };
			request.Content = null;			
			request.Uri = restClient.GetBaseUrl() +  "Finance/PlanWorkers/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}
		
		public Request Get(int planWorkerId, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.PlanWorker" };
			request.Content = null;			
			request.Uri = string.Format("{0}Finance/PlanWorkers/{1}", restClient.GetBaseUrl(), planWorkerId);
			return request;
		}
		
		public Request Create(Ralnetor.Service.Contract.PlanWorker planWorker, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.PlanWorker" };
			// Only the POST and PUT builders set Content; the GET and DELETE builders set it to
			// null explicitly.
			request.Content = planWorker;			
			request.Uri = restClient.GetBaseUrl() +  "Finance/PlanWorkers/";
			return request;
		}
		
		public Request Update(int planWorkerId, Ralnetor.Service.Contract.PlanWorker planWorker, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.PlanWorker" };
			request.Content = planWorker;			
			request.Uri = string.Format("{0}Finance/PlanWorkers/{1}", restClient.GetBaseUrl(), planWorkerId);
			return request;
		}
		
		public Request Delete(int planWorkerId, DependsOnRequests dependsOnRequests = null)
		{
			// DELETE is read back as NoResponse, the same type the direct Delete returns.
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
			request.Content = null;			
			// For planWorkerId 12 this gives base + "Finance/PlanWorkers/12", the same URI that
			// Get and Update build.
			request.Uri = string.Format("{0}Finance/PlanWorkers/{1}", restClient.GetBaseUrl(), planWorkerId);
			return request;
		}
	}
}
