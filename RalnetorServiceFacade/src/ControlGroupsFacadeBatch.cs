using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	
	/// <summary>
	/// Builds batch Request objects for control groups, matching ControlGroupsFacade's endpoints
	/// with absolute URIs.
	/// </summary>
	public class ControlGroupsFacadeBatch
	{
		
		private IRestClient restClient;

		public ControlGroupsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		/// <summary>
		/// Get a list of all Control Groups as a batch request.
		/// </summary>
		/// <param name="maintenanceMode">
		/// (IN) Show maintenance mode records for maintenance form.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		/// <param name="queryParameters">Any parameters should not have been mapped yet.</param>
		public Request GetAll(bool? maintenanceMode = false,DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Id 0 and ContinueOnError false are set for every request. ReturnTypeString names the
			// contract type the result is read into.
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ControlGroups",
			};
			request.Content = null;
			// maintenanceMode is always added to the query, including when it is null.
			Dictionary<string, object> qs = new Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode },
			};
			if(queryParameters != null)
			{
				// Merging fails with ArgumentException if queryParameters repeats
				// "maintenanceMode".
				qs = qs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// The query string is appended after the trailing slash of the collection path.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ControlGroups/" + QueryStringHelper.BuildQueryStrings(qs);
			return request;
		}

		/// <summary>
		/// Get Summaries for all Control Groups as a batch request.
		/// </summary>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ControlGroupSummaries",
			};
			request.Content = null;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ControlGroups/Summary";
			return request;
		}

		/// <summary>
		/// Get details for a Control Group as a batch request.
		/// </summary>
		/// <param name="id">
		/// (IN) id.
		/// </param>
		/// <param name="maintenanceMode">
		/// (IN) Show maintenance mode records for maintenance form.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		/// <param name="queryParameters">Any parameters should not have been mapped yet.</param>
		public Request Get(int id, bool? maintenanceMode = false,DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// maintenanceMode is bool? here, the same as in GetAll.
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ControlGroup",
			};
			request.Content = null;
			Dictionary<string, object> qs = new Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode },
			};
			if(queryParameters != null)
			{
				qs = qs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ControlGroups/{id}{QueryStringHelper.BuildQueryStrings(qs)}";
			return request;
		}

		/// <summary>
		/// Add a Control Group as a batch request.
		/// </summary>
		/// <param name="data">
		/// (IN) Control Group.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		public Request Create(ControlGroup data,DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ControlGroup",
			};
			// The request body is the ControlGroup instance itself, held until the batch is sent.
			request.Content = data;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ControlGroups/";
			return request;
		}

		/// <summary>
		/// Update a Control Group as a batch request.
		/// </summary>
		/// <param name="id">
		/// (IN) id.
		/// </param>
		/// <param name="data">
		/// (IN) Control Group.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		public Request Update(int id, ControlGroup data,DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.ControlGroup",
			};
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ControlGroups/{id}";
			return request;
		}

		/// <summary>
		/// Delete a Control Group as a batch request.
		/// </summary>
		/// <param name="id">
		/// (IN) id.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		public Request Delete(int id,DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
			};
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ControlGroups/{id}";
			return request;
		}
		
	}
}
