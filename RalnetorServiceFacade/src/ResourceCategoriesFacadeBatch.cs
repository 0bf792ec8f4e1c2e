using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Batch Facade class for the endpoints of ResourceCategories group.
	/// Builds the different requests needed to call the single endpoints.
	/// </summary>
	public class ResourceCategoriesFacadeBatch
	{
		
		/// <value>Property <c>restClient</c> It's the reference of the RestClient.</value>
		private IRestClient restClient;
		/// <summary>
		/// Constructor with <paramref name="restClient"/> param as IRestClient which will be used to send requests.
		/// </summary>
		/// <param name="restClient">Specify the restClient which will be used to send requests</param>
		public ResourceCategoriesFacadeBatch (IRestClient restClient){
			// Nothing is checked here, so a null client only fails later, when a builder method
			// calls GetBaseUrl on it.
			this.restClient = restClient;
		}

		/// <summary>
		/// Endpoint of the base path [Get /ResourceCategories].
		/// </summary>
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,dynamic> queryParameters = null)
		{
			// Every builder leaves Id at 0 and ContinueOnError false, so the caller sets the
			// request's place in the batch and its failure handling after building.
			// ReturnTypeString must name the contract type the body is read back into.
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ResourceCategories" };
			// GET carries no body; only Create and Update set Content.
			request.Content = null;
			// maintenanceMode goes in even when null or false, so the query string always carries
			// it unless the helper drops nulls.
			Dictionary<string,dynamic> q = new Dictionary<string,dynamic>{{"maintenanceMode", maintenanceMode}};
			// The extra parameters come after the built-in ones. ToDictionary throws
			// ArgumentException on a repeated key, so passing "maintenanceMode" in queryParameters
			// fails instead of overriding it.
			if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The batch request needs an absolute URI, so the base URL is read when the request is
			// built, not when it is sent. A client whose base URL changes later leaves this
			// request pointing at the old one.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ResourceCategories/" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(q);
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Get /ResourceCategories/Summary].
		/// </summary>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ResourceCategorySummaries" };
			request.Content = null;
			// Summary takes no query parameters at all, so there is no merge step here.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ResourceCategories/Summary";
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Get /ResourceCategories/{id}].
		/// </summary>
		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,dynamic> queryParameters = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ResourceCategory" };
			request.Content = null;
			Dictionary<string,dynamic> q = new Dictionary<string,dynamic>{{"maintenanceMode", maintenanceMode}};
			if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id is placed straight into the path, so 0 or a negative id still builds a URI,
			// for example ".../ResourceCategories/0?...".
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ResourceCategories/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(q)}";
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Post /ResourceCategories].
		/// </summary>
		public Request Create(ResourceCategory data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.ResourceCategory" };
			// The contract object is stored by reference, so changes made to it before the batch
			// is sent are what gets posted.
			request.Content = data;
			// The collection path keeps its trailing slash for POST, as GetAll does, while the id
			// paths have none.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ResourceCategories/";
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Put /ResourceCategories/{id}].
		/// </summary>
		public Request Update(int id, ResourceCategory data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.ResourceCategory" };
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ResourceCategories/{id}";
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Delete /ResourceCategories/{id}].
		/// </summary>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
		{
			// DELETE reads back NoResponse, so the batch has no body to hand to a dependent
			// request.
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ResourceCategories/{id}";
			return request;
		}

	}
}
