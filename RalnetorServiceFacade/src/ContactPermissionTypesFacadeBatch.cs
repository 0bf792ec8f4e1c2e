/*
 * Builds deferred Request objects for the ContactPermissionTypes endpoints, one for each route of
 * ContactPermissionTypesFacade, and returns them to the caller instead of sending them. Each
 * builder fills in the verb, an absolute URI from the client's base URL, the response type name
 * and an optional body. It also passes the caller's DependsOnRequests through unchanged. The
 * client is read only for its base URL, so the builders share no state, can be called in any
 * order, and return objects independent of one another.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Wrapper class for ContactPermissionTypes DEDs
	/// </summary>
	public class ContactPermissionTypesFacadeBatch
	{
		/// <summary>
		/// Used only for the base URL when a URI is built.
		/// </summary>
		private IRestClient restClient;

		public ContactPermissionTypesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public Request GetAll(
			string filter = "readwrite",
			bool? maintenanceMode = false,
			DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Every request here starts with Id 0 and ContinueOnError false, so callers must set
			// any other values on the returned object.
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissionTypes"
			};
			request.Content = null;
			var parameters = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
			};
			// ToDictionary throws ArgumentException if a caller key repeats "filter" or
			// "maintenanceMode", so the defaults cannot be overridden by merging.
			if (queryParameters != null) { parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); }

			// The base URL is joined without a separator, so it must end with a slash.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}

		public Request GetForProductionSeasons(
			string productionSeasonIds,
			DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissionTypes"
			};
			request.Content = null;
			// Only productionSeasonIds goes into the query; this route takes no caller parameters,
			// filter or maintenance flag.
			var subParameters = new Dictionary<string, object>
			{
				{ "productionSeasonIds", productionSeasonIds }
			};
			// The route has no trailing slash, so the query string follows the
			// "ByProductionSeason" segment directly.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionTypes/ByProductionSeason" + QueryStringHelper.BuildQueryStrings(subParameters);
			return request;
		}

		public Request GetSummaries(
			DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissionTypeSummaries"
			};
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionTypes/Summary";
			return request;
		}

		public Request Get(
			int id,
			string filter = "readwrite",
			bool? maintenanceMode = false,
			DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissionType"
			};
			request.Content = null;
			var parameters = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
			};
			if (queryParameters != null) { parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); }

			// For id 9 with defaults, the URI ends in "ReferenceData/ContactPermissionTypes/9",
			// followed by the query string built from filter=readwrite and maintenanceMode=false.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionTypes/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}

		public Request Create(
			ContactPermissionType data,
			DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissionType"
			};
			// The entity is the body and the URI carries no id, whereas Update puts the id in the
			// path.
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionTypes/";
			return request;
		}

		public Request Update(
			int id,
			ContactPermissionType data,
			DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissionType"
			};
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionTypes/{id}";
			return request;
		}

		public Request Delete(
			int id,
			DependsOnRequests dependsOnRequests = null)
		{
			// NoResponse is recorded as the return type because a delete yields no entity.
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionTypes/{id}";
			return request;
		}
	}
}
