/*
 * Builds unsent GET Request objects for the three source reads. Each puts the client's base URL in
 * front of the same paths and query keys SourcesFacade uses. Each fixes Id at 0 and
 * ContinueOnError at false, names the expected contract type in full, and copies the optional
 * DependsOnRequests.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class SourcesFacadeBatch
	{
		private IRestClient restClient;
		
		public SourcesFacadeBatch(IRestClient restClient)
		{ 
			this.restClient = restClient;
		}
		
		public Request GetSummaries(string appealIds = "", bool? activeOnly = null, DependsOnRequests dependsOnRequests = null)
		{
			var parameters = new Dictionary<string, object>
				 			{
				 				{"appealIds", appealIds},
				 				{"activeOnly", activeOnly}
				 			};

			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SourceSummaries" };
			request.Content = null;			
			// Summary/ ends in a slash, so the query string from BuildQueryStrings follows it
			// directly.
			request.Uri = restClient.GetBaseUrl() +  "Finance/Sources/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}
		
		public Request Get(int sourceId, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.Source" };
			request.Content = null;			
			// For sourceId 9 this gives base + "Finance/Sources/9".
			request.Uri = string.Format("{0}Finance/Sources/{1}", restClient.GetBaseUrl(), sourceId);
			return request;
		}
		
		public Request GetWebExpiring(DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.WebExpiringResponse" };
			request.Content = null;			
			// The format has one placeholder, for the base URL alone; no id is involved.
			request.Uri = string.Format("{0}Finance/Sources/WebExpiring", restClient.GetBaseUrl());
			return request;
		}
	}
}
