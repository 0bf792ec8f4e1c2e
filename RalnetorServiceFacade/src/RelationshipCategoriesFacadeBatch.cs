using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Builds Request objects for a later batch instead of sending them. Nothing here calls the
	/// server. The caller queues the result and may set Id and ContinueOnError before submitting.
	/// </summary>
	public class RelationshipCategoriesFacadeBatch
	{
		private IRestClient restClient;
		public RelationshipCategoriesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Request All Relationship Categories
		/// </summary>
		/// <param name="maintenanceMode">flag to set edit mode for data that is returned</param>
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
		// Id starts at 0 and ContinueOnError at false on every request. Any numbering or
		// dependency wiring is left to the caller or batch runner.
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.RelationshipCategories"

			};

			// A GET carries no body.
			request.Content = null;

			var qp = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode },
			};

			// A duplicate key, such as "maintenanceMode", makes ToDictionary throw. Caller values
			// cannot override the defaults.
			if (queryParameters != null)
				qp = qp.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// Batch URIs are absolute and built from the base URL now. A later change to the
			// client's base URL does not update requests already built.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/RelationshipCategories/" + QueryStringHelper.BuildQueryStrings(qp);
			return request;
		}

		/// <summary>
		/// Request All Relationship Categories for autocompletes and dropdown options
		/// </summary>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.RelationshipCategorySummaries"

			};

			request.Content = null;
			// Summary takes no query parameters, matching the direct facade.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/RelationshipCategories/Summary";
			return request;
		}

		/// <summary>
		/// Request Relationship Category by ID
		/// </summary>
		/// <param name="id">unique identifier for Relationship Category</param>
		/// <param name="maintenanceMode">flag to set edit mode for data that is returned</param>
		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.RelationshipCategory"

			};

			request.Content = null;

			var qp = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode },
			};

			if (queryParameters != null)
				qp = qp.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// The id is embedded without validation, as in the direct Get.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/RelationshipCategories/{id}{QueryStringHelper.BuildQueryStrings(qp)}";
			return request;
		}

		/// <summary>
		/// Create new Relationship Category
		/// </summary>
		/// <param name="data">relationship category to be added</param>
		public Request Create(RelationshipCategory data, DependsOnRequests dependsOnRequests = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.RelationshipCategory"

			};

			// The data object is stored by reference and serialised only when the batch runs, so
			// changes made to it before then are sent.
			request.Content = data;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/RelationshipCategories/";
			return request;
		}

		/// <summary>
		/// Update existing Relationship Category
		/// </summary>
		/// <param name="id">unique identifier for Relationship Category</param>
		/// <param name="data">relationship category to be updated</param>
		public Request Update(int id, RelationshipCategory data, DependsOnRequests dependsOnRequests = null)
		{
		var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.RelationshipCategory"

			};

			// The path id is the one used by the server. Any id field in data is sent unchanged.
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/RelationshipCategories/{id}";
			return request;
		}

		/// <summary>
		/// Delete Relationship Category by ID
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

			// DELETE carries no body.
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/RelationshipCategories/{id}";
			return request;
		}
	}
}
