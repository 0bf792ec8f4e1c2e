using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Batch Facade class for the endpoints of SalesLayoutButtonTypes group.
	/// Classifies button types (e.g. a “seat” button in a venue map rendering) used in venue map layouts.
	/// Builds the different requests needed to call the single endpoints.
	/// </summary>
	public class SalesLayoutButtonTypesFacadeBatch
	{
		
		/// <value>Property <c>restClient</c> It's the reference of the RestClient.</value>
		private IRestClient restClient;
		/// <summary>
		/// Constructor with <paramref name="restClient"/> param as IRestClient which will be used to send requests.
		/// </summary>
		/// <param name="restClient">Specify the restClient which will be used to send requests</param>
		public SalesLayoutButtonTypesFacadeBatch (IRestClient restClient){
			// The client is used only to read the base URL while each Request is built.
			this.restClient = restClient;
		}

		/// <summary>
		/// Endpoint of the base path [Get /SalesLayoutButtonTypes].
		/// </summary>
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,dynamic> queryParameters = null)
		{
			// The builder fixes Id at 0 and ContinueOnError at false. The caller must set these
			// for the batch after building.
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SalesLayoutButtonTypes" };
			request.Content = null;
			// Only maintenanceMode is built in, since this group has no filter parameter.
			Dictionary<string,dynamic> q = new Dictionary<string,dynamic>{{"maintenanceMode", maintenanceMode}};
			// Caller parameters are appended after it, and a duplicate key makes ToDictionary
			// throw.
			if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The URI is absolute and uses the base URL as it is now, not when the batch runs.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/SalesLayoutButtonTypes/" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(q);
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Get /SalesLayoutButtonTypes/Summary].
		/// </summary>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SalesLayoutButtonTypeSummaries" };
			request.Content = null;
			// Summary carries no query string.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/SalesLayoutButtonTypes/Summary";
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Get /SalesLayoutButtonTypes/{id}].
		/// </summary>
		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,dynamic> queryParameters = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SalesLayoutButtonType" };
			request.Content = null;
			Dictionary<string,dynamic> q = new Dictionary<string,dynamic>{{"maintenanceMode", maintenanceMode}};
			if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id sits between the path and the query string, for example
			// ".../SalesLayoutButtonTypes/3?maintenanceMode=False", assuming the helper adds the
			// '?'.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SalesLayoutButtonTypes/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(q)}";
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Post /SalesLayoutButtonTypes].
		/// </summary>
		public Request Create(SalesLayoutButtonType data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.SalesLayoutButtonType" };
			// Content keeps a reference to the object passed in, so it is serialized only when the
			// batch is sent.
			request.Content = data;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/SalesLayoutButtonTypes/";
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Put /SalesLayoutButtonTypes/{id}].
		/// </summary>
		public Request Update(int id, SalesLayoutButtonType data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.SalesLayoutButtonType" };
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SalesLayoutButtonTypes/{id}";
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Delete /SalesLayoutButtonTypes/{id}].
		/// </summary>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
		{
			// DELETE has no body and reads back NoResponse.
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SalesLayoutButtonTypes/{id}";
			return request;
		}

	}
}
