using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	
	/// <summary>
	/// Builds Request objects for contribution designations without sending them; the caller queues
	/// them in a batch. Each URI is absolute, built from the client's base URL.
	/// </summary>
	public class ContributionDesignationsFacadeBatch
	{
		
		private IRestClient restClient;

		public ContributionDesignationsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		/// <summary>
		/// Get all Contribution Designation as a batch request.
		/// </summary>
		/// <param name="filter">
		/// (IN) New** Filter the list with this.
		/// </param>
		/// <param name="maintenanceMode">
		/// (IN) Maintenance mode.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		/// <param name="queryParameters">Any parameters should not have been mapped yet.</param>
		public Request GetAll(string filter = "readwrite",bool? maintenanceMode = false,DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Every request starts with Id 0 and ContinueOnError false. ReturnTypeString must name
			// the contract type the response is read into.
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ContributionDesignations",
			};
			request.Content = null;
			// The filter and maintenanceMode defaults always appear in the query string, even when
			// the caller passes nothing. A null maintenanceMode is still added as a key.
			Dictionary<string, object> qs = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};
			if(queryParameters != null)
			{
				// ToDictionary throws ArgumentException on a duplicate key, so an extra parameter
				// named "filter" or "maintenanceMode" fails rather than overriding the default.
				qs = qs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// The query string follows the trailing slash, so the URI ends
			// ".../ContributionDesignations/?..." when BuildQueryStrings returns a non-empty
			// string.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ContributionDesignations/" + QueryStringHelper.BuildQueryStrings(qs);
			return request;
		}

		/// <summary>
		/// Get all Contribution Designation as a batch request.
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
				ReturnTypeString = "Ralnetor.Service.Contract.ContributionDesignationSummaries",
			};
			request.Content = null;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ContributionDesignations/Summary";
			return request;
		}

		/// <summary>
		/// Get a Contribution Designation as a batch request.
		/// </summary>
		/// <param name="id">
		/// (IN) Unique Contribution Designation Id.
		/// </param>
		/// <param name="filter">
		/// (IN) New** Use filter=maintenance, to enable extended actions, such as Retire.
		/// </param>
		/// <param name="maintenanceMode">
		/// (IN) Maintenance mode.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		/// <param name="queryParameters">Any parameters should not have been mapped yet.</param>
		public Request Get(int id, string filter = "readwrite", string maintenanceMode = "false",DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Unlike GetAll, maintenanceMode here is a string with a default of "false", so
			// callers can pass values other than true or false.
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ContributionDesignation",
			};
			request.Content = null;
			Dictionary<string, object> qs = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};
			if(queryParameters != null)
			{
				qs = qs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// The id is written into the path before the query string, for example
			// ".../ContributionDesignations/42?...".
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContributionDesignations/{id}{QueryStringHelper.BuildQueryStrings(qs)}";
			return request;
		}

		/// <summary>
		/// Create a Contribution Designation as a batch request.
		/// </summary>
		/// <param name="data">
		/// (IN) Contribution Designation to create.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		public Request Create(ContributionDesignation data,DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ContributionDesignation",
			};
			// The designation object itself becomes the request body. It is held by reference, so
			// later changes to data before the batch runs are sent too.
			request.Content = data;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ContributionDesignations/";
			return request;
		}

		/// <summary>
		/// Update  a Contribution Designation as a batch request.
		/// </summary>
		/// <param name="id">
		/// (IN) Unique ID of designation to update.
		/// </param>
		/// <param name="data">
		/// (IN) Contribution Designation to update.
		/// </param>
		/// <param name="dependsOnRequests">Batch requests that need to be run first.</param>
		public Request Update(int id, ContributionDesignation data,DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.ContributionDesignation",
			};
			// The id in the URI selects the record; the body is sent as given, and nothing here
			// checks that it matches the id.
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContributionDesignations/{id}";
			return request;
		}

		/// <summary>
		/// Delete a Contribution Designation as a batch request.
		/// </summary>
		/// <param name="id">
		/// (IN) Unique ID.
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
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContributionDesignations/{id}";
			return request;
		}
		
	}
}
