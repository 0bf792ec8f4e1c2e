using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Batch Facade class for the endpoints of SalesChannels group.
	/// Sales Channels are used to further categorize memberships, performance series and performances for sales and marketing purposes.
	/// Builds the different requests needed to call the single endpoints.
	/// </summary>
	public class SalesChannelsFacadeBatch
	{
		
		/// <value>Property <c>restClient</c> It's the reference of the RestClient.</value>
		private IRestClient restClient;
		/// <summary>
		/// Constructor with <paramref name="restClient"/> param as IRestClient which will be used to send requests.
		/// </summary>
		/// <param name="restClient">Specify the restClient which will be used to send requests</param>
		public SalesChannelsFacadeBatch (IRestClient restClient){
			// The client is kept only for its base URL. Requests are sent by whatever runs the
			// batch.
			this.restClient = restClient;
		}

		/// <summary>
		/// Endpoint of the base path [Get /SalesChannels].
		/// </summary>
		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,dynamic> queryParameters = null)
		{
			// Id 0 and ContinueOnError false are fixed here, so a caller that needs ordering or
			// tolerance must change them on the returned Request.
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SalesChannels" };
			request.Content = null;
			// Both the filter and maintenanceMode keys are always present, even when null,
			// matching the direct SalesChannelsFacade.GetAll.
			Dictionary<string,dynamic> q = new Dictionary<string,dynamic>{{"filter", filter}, {"maintenanceMode", maintenanceMode}};
			// The built-in keys come first. If a caller's key repeats "filter" or
			// "maintenanceMode", ToDictionary throws instead of replacing the value.
			if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The base URL is read now, while the request is being built, to form an absolute URI.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/SalesChannels/" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(q);
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Get /SalesChannels/Summary].
		/// </summary>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SalesChannelSummaries" };
			request.Content = null;
			// No filter is sent on Summary, unlike GetAll and Get.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/SalesChannels/Summary";
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Get /SalesChannels/{id}].
		/// </summary>
		public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string,dynamic> queryParameters = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SalesChannel" };
			request.Content = null;
			Dictionary<string,dynamic> q = new Dictionary<string,dynamic>{{"filter", filter}, {"maintenanceMode", maintenanceMode}};
			if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// Any int is accepted as the id, and no range is checked before it goes into the path.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SalesChannels/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(q)}";
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Post /SalesChannels].
		/// </summary>
		public Request Create(SalesChannel data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.SalesChannel" };
			// The object is held by reference until the batch is serialized, so later edits to it
			// are what gets sent.
			request.Content = data;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/SalesChannels/";
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Put /SalesChannels/{id}].
		/// </summary>
		public Request Update(int id, SalesChannel data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.SalesChannel" };
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SalesChannels/{id}";
			return request;
		}

		/// <summary>
		/// Endpoint of the sub-path [Delete /SalesChannels/{id}].
		/// </summary>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
			// DELETE has no body, and NoResponse means dependent requests get nothing to read from
			// it.
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SalesChannels/{id}";
			return request;
		}

	}
}
