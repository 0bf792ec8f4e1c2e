using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Builds Request objects for a batch instead of calling the service. Nothing is sent here; the
	/// caller submits the returned Request as part of a batch.
	/// </summary>
	public class NScanAccessAreasFacadeBatch
	{
		/// <summary>
		/// Used only for GetBaseUrl. Batch URIs are absolute, unlike the relative paths used by the
		/// direct facade.
		/// </summary>
		private IRestClient restClient;

		public NScanAccessAreasFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// GetAll reference data Request for use in a batch.
		/// </summary>
		/// <param name="filter">Value Filters data based on supplied filter option value. Current SecuredWebToken User Permission will be checked if user has read/write access. If not defaults to readonly. Default is "readwrite". (optional)</param>
		/// <param name="maintenanceMode">Value Return edited but unpublished copy. Default is "False". (optional)</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <param name="queryParameters">Dictionary of query string parameters and values (where value is a string or object that can be converted to a string). (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Every request starts with Id 0 and ContinueOnError false. A caller that needs
			// distinct ids, or wants the batch to continue past a failure, must set them on the
			// returned object. ReturnTypeString must name the contract type the response will be
			// read as, so it changes together with the endpoint.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.NScanAccessAreas"
			};
			// GET and DELETE requests carry no body. Only Create and Update set Content.
			request.Content = null;

			// Same fixed "filter" and "maintenanceMode" entries as the direct GetAll. A duplicate
			// key in queryParameters makes ToDictionary throw while the request is being built.
			Dictionary<string, object> keyValuePairs = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
			if (queryParameters != null)
			{
				keyValuePairs = keyValuePairs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/NScanAccessAreas/" + QueryStringHelper.BuildQueryStrings(keyValuePairs);

			return request;
		}

		/// <summary>
		/// GetSummaries reference data Request for use in a batch.
		/// </summary>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			// dependsOnRequests is passed through unchanged. Null means the request declares no
			// dependency on earlier batch entries.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.NScanAccessAreaSummaries"
			};
			request.Content = null;

			// The base URL is read each time a request is built. A Request built earlier keeps the
			// base URL it was given.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/NScanAccessAreas/Summary";

			return request;
		}

		/// <summary>
		/// Get reference data by Id Request for use in a batch.
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <param name="filter">Value Filters data based on supplied filter option value. Current SecuredWebToken User Permission will be checked if user has read/write access. If not defaults to readonly. Default is "readwrite". (optional)</param>
		/// <param name="maintenanceMode">Value Return edited but unpublished copy. Default is "False". (optional)</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <param name="queryParameters">Dictionary of query string parameters and values (where value is a string or object that can be converted to a string). (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Same defaults as GetAll. Id 0 and ContinueOnError false have to be changed on the
			// returned object if the batch needs something else.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.NScanAccessArea"
			};
			request.Content = null;

			// A queryParameters key that repeats "filter" or "maintenanceMode" throws
			// ArgumentException.
			Dictionary<string, object> keyValuePairs = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
			if (queryParameters != null)
			{
				keyValuePairs = keyValuePairs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// The base URL, path, id and query string are joined with no separators beyond the
			// slash before the id. For example, id 7 gives base +
			// "ReferenceData/NScanAccessAreas/7" + query.
			request.Uri = String.Format("{0}ReferenceData/NScanAccessAreas/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(keyValuePairs));

			return request;
		}

		/// <summary>
		/// Create reference data Request for use in a batch.
		/// </summary>
		/// <param name="data">Value Required Ralnetor.Service.Contract.NScanAccessArea object</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request Create(Ralnetor.Service.Contract.NScanAccessArea data, DependsOnRequests dependsOnRequests = null)
		{
			// The POST request stores the data object itself as Content. Any change to that object
			// before the batch is serialized is included in what is sent.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.NScanAccessArea"
			};
			request.Content = data;

			// Create uses the collection path with a trailing slash, the same as the direct
			// facade.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/NScanAccessAreas/";

			return request;
		}

		/// <summary>
		/// Update reference data for given Id Request for use in a batch.
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <param name="data">Value Required Ralnetor.Service.Contract.NScanAccessArea object</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request Update(int id, Ralnetor.Service.Contract.NScanAccessArea data, DependsOnRequests dependsOnRequests = null)
		{
			// PUT has no query options. The id only appears in the path.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.NScanAccessArea"
			};
			// Content is the same object the caller passed, not a snapshot of it.
			request.Content = data;

			request.Uri = String.Format("{0}ReferenceData/NScanAccessAreas/{1}", restClient.GetBaseUrl(), id);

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
			// ReturnTypeString names NoResponse because DELETE returns no body.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
			request.Content = null;

			request.Uri = String.Format("{0}ReferenceData/NScanAccessAreas/{1}", restClient.GetBaseUrl(), id);

			return request;
		}

	}
}
