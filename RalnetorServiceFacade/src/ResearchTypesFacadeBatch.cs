using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Builds deferred ResearchTypes requests for a batch, mirroring the direct facade's paths and
	/// defaults. Nothing is sent here.
	/// </summary>
	public class ResearchTypesFacadeBatch
	{
		private IRestClient restClient;
		public ResearchTypesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Request Research Types
		/// </summary>
		/// <param name="filter">Optional property to filter by the current user's access</param>
		/// <param name="maintenanceMode">flag to set edit mode for data that is returned</param>
		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
		// Id 0 and ContinueOnError false on every request. The caller sets ordering and
		// dependencies.
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ResearchTypes"

			};

			request.Content = null;

			// The filter default of "readwrite" and maintenanceMode are always included, as in the
			// direct GetAll.
			var qp = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};

			// Caller keys may not repeat "filter" or "maintenanceMode", or ToDictionary throws.
			if (queryParameters != null)
				qp = qp.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// The base URL is captured at build time to form the absolute URI.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ResearchTypes/" + QueryStringHelper.BuildQueryStrings(qp);
			return request;
		}

		/// <summary>
		/// Request All Research Types for autocompletes and dropdown options
		/// </summary>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ResearchTypeSummaries"

			};

			request.Content = null;
			// No filter or maintenance parameters, matching the direct summary call.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ResearchTypes/Summary";
			return request;
		}

		/// <summary>
		/// Request Research Type by ID
		/// </summary>
		/// <param name="id">unique identifier for Research Type</param>
		/// <param name="filter">Optional property to filter by the current user's access</param>
		/// <param name="maintenanceMode">flag to set edit mode for data that is returned</param>
		public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ResearchType"

			};

			request.Content = null;

			// These defaults match the direct Get, so a batched fetch returns the same filtered
			// view.
			var qp = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};

			// A duplicate key throws here too.
			if (queryParameters != null)
				qp = qp.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// The id is embedded unvalidated, before the query string.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ResearchTypes/{id}{QueryStringHelper.BuildQueryStrings(qp)}";
			return request;
		}

		/// <summary>
		/// Create new Research Type
		/// </summary>
		/// <param name="data">researchtype to be added</param>
		public Request Create(ResearchType data, DependsOnRequests dependsOnRequests = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ResearchType"

			};

			// The body is held by reference and serialised when the batch runs.
			request.Content = data;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ResearchTypes/";
			return request;
		}

		/// <summary>
		/// Update existing Research Type
		/// </summary>
		/// <param name="id">unique identifier for Research Type</param>
		/// <param name="data">researchtype to be updated</param>
		public Request Update(int id, ResearchType data, DependsOnRequests dependsOnRequests = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.ResearchType"

			};

			// The path id wins over any id within data.
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ResearchTypes/{id}";
			return request;
		}

		/// <summary>
		/// Delete Research Type by ID
		/// </summary>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"

			};

			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ResearchTypes/{id}";
			return request;
		}
	}
}
