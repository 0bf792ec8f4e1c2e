/*
 * Produces Request descriptions for performance group calls so they can be submitted together in a
 * batch rather than one by one. Every method starts a Request with a fixed Id of 0,
 * ContinueOnError false and the caller's dependencies. It then sets the body, which is a group for
 * create and update and null otherwise, and an absolute URI built from the client's base URL at
 * the moment of the call.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class PerformanceGroupsFacadeBatch
	{
		private IRestClient restClient;
		public PerformanceGroupsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public Request GetAll(int? seasonId = null, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PerformanceGroups" };
			output.Content = null;
			var tempQueryStrings = new Dictionary<string, object> ( ) { { "seasonId", seasonId }, };
			// The base URL is read now and copied into the string, so a later change to the
			// client's base URL leaves a Request that has already been built untouched.
			output.Uri = this.restClient.GetBaseUrl() + "TXN/PerformanceGroups/" + QueryStringHelper.BuildQueryStrings(tempQueryStrings);
			return output;
		}
		/// <summary>
		/// Takes the same seasonId filter as GetAll but targets the Summary sub-path, and names
		/// PerformanceGroupSummaries as its result.
		/// </summary>
		public Request GetSummaries(int? seasonId = null, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PerformanceGroupSummaries" };
			output.Content = null;
			var tempQueryStrings = new Dictionary<string, object> ( ) { { "seasonId", seasonId }, };
			output.Uri = this.restClient.GetBaseUrl() + "TXN/PerformanceGroups/Summary" + QueryStringHelper.BuildQueryStrings(tempQueryStrings);
			return output;
		}
		public Request Get(int id, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PerformanceGroup" };
			output.Content = null;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/PerformanceGroups/{id}";
			return output;
		}
		public Request Create(PerformanceGroup data, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="POST", ReturnTypeString="Ralnetor.Service.Contract.PerformanceGroup" };
			// Whatever the caller passes as data becomes the POST body unchanged, including null.
			output.Content = data;
			output.Uri = this.restClient.GetBaseUrl() + "TXN/PerformanceGroups/";
			return output;
		}
		public Request Update(int id, PerformanceGroup performanceGroup, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="PUT", ReturnTypeString="Ralnetor.Service.Contract.PerformanceGroup" };
			output.Content = performanceGroup;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/PerformanceGroups/{id}";
			return output;
		}
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
		{
			// Delete names NoResponse as its result type and sends no body, while the id in the
			// path selects the group.
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="DELETE", ReturnTypeString="Ralnetor.Service.Contract.NoResponse" };
			output.Content = null;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/PerformanceGroups/{id}";
			return output;
		}
	}
}
