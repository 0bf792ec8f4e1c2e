using Ralnetor.Service.Contract;
using System;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Builds batch Requests for object permissions. None of them carry query parameters, matching
	/// the direct facade.
	/// </summary>
	public class ObjectPermissionsFacadeBatch
	{
		/// <summary>
		/// Used only to prefix each URI with the base URL.
		/// </summary>
		private IRestClient restClient;

		public ObjectPermissionsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// GetAll reference data Request for use in a batch.
		/// </summary>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request GetAll(DependsOnRequests dependsOnRequests = null)
		{
			// Each request starts with Id 0 and ContinueOnError false. ReturnTypeString must stay
			// in step with the endpoint's response type.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ObjectPermissions"
			};
			// No body for GET. Only POST and PUT set Content.
			request.Content = null;

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ObjectPermissions/";

			return request;
		}

		/// <summary>
		/// GetSummaries reference data Request for use in a batch.
		/// </summary>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			// dependsOnRequests passes through as given. Null means no declared dependency.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ObjectPermissionSummaries"
			};
			request.Content = null;

			// The Summary path has no trailing slash.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ObjectPermissions/Summary";

			return request;
		}

		/// <summary>
		/// Get reference data by Id Request for use in a batch.
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request Get(int id, DependsOnRequests dependsOnRequests = null)
		{
			// Defaults are the same as the other batch builders. Callers change Id or
			// ContinueOnError on the returned object if needed.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ObjectPermission"
			};
			request.Content = null;

			// For example, id 5 gives base + "ReferenceData/ObjectPermissions/5".
			request.Uri = String.Format("{0}ReferenceData/ObjectPermissions/{1}", restClient.GetBaseUrl(), id);

			return request;
		}

		/// <summary>
		/// Create reference data Request for use in a batch.
		/// </summary>
		/// <param name="data">Value Required Ralnetor.Service.Contract.ObjectPermission object</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request Create(Ralnetor.Service.Contract.ObjectPermission data, DependsOnRequests dependsOnRequests = null)
		{
			// POST request whose body is the caller's object, held by reference until the batch is
			// sent.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ObjectPermission"
			};
			request.Content = data;

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/ObjectPermissions/";

			return request;
		}

		/// <summary>
		/// Update reference data for given Id Request for use in a batch.
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <param name="data">Value Required Ralnetor.Service.Contract.ObjectPermission object</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request Update(int id, Ralnetor.Service.Contract.ObjectPermission data, DependsOnRequests dependsOnRequests = null)
		{
			// PUT request. The id in the path selects the item.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.ObjectPermission"
			};
			// Content holds the same instance the caller passed.
			request.Content = data;

			request.Uri = String.Format("{0}ReferenceData/ObjectPermissions/{1}", restClient.GetBaseUrl(), id);

			return request;
		}

		/// <summary>
		/// Delete reference data for given Id Request for use in a batch.
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
		{
			// DELETE has no body and expects NoResponse.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
			request.Content = null;

			request.Uri = String.Format("{0}ReferenceData/ObjectPermissions/{1}", restClient.GetBaseUrl(), id);

			return request;
		}

	}
}
