/*
 * Builds deferred Request objects for the ContactPermissionCategories endpoints, matching the
 * direct calls of ContactPermissionCategoriesFacade but returning descriptions instead of sending
 * them. Each method sets the verb, an absolute URI from the client's base URL, the response type
 * name and an optional body. It also passes the caller's DependsOnRequests through unchanged. The
 * client is used only for its base URL, so the builders keep no state between calls and can be
 * called in any order.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Wrapper class for ContactPermissionCategories DEDs
	/// </summary>
	public class ContactPermissionCategoriesFacadeBatch
	{
		/// <summary>
		/// Used only to read the base URL when each URI is formed.
		/// </summary>
		private IRestClient restClient;

		public ContactPermissionCategoriesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public Request GetAll(
			string filter = "readwrite",
			bool? maintenanceMode = false,
			DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Id is fixed at 0 and ContinueOnError at false, so any other values must be set on
			// the returned Request.
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissionCategories"
			};
			// Reads carry no body, so Content is set to null explicitly.
			request.Content = null;
			var parameters = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
			};
			// A caller key that repeats "filter" or "maintenanceMode" makes ToDictionary throw
			// ArgumentException instead of replacing the default.
			if (queryParameters != null) { parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); }

			// The base URL is concatenated directly, so it needs a trailing slash for the path to
			// form correctly.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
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
				ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissionCategorySummaries"
			};
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionCategories/Summary";
			return request;
		}

		public Request Get(
			int id,
			string filter = "readwrite",
			string maintenanceMode = "false",
			DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissionCategory"
			};
			request.Content = null;
			// maintenanceMode is a string here that defaults to "false", while GetAll takes a
			// nullable bool; both values go into the query as given.
			var parameters = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
			};
			if (queryParameters != null) { parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); }

			// For id 12 with defaults, the URI ends in
			// "ReferenceData/ContactPermissionCategories/12", followed by the query string built
			// from filter=readwrite and maintenanceMode="false".
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionCategories/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}

		public Request Create(
			ContactPermissionCategory data,
			DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissionCategory"
			};
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionCategories/";
			return request;
		}

		public Request Update(
			int id,
			ContactPermissionCategory data,
			DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissionCategory"
			};
			// The body carries the entity and the path carries the id, so the two are supplied
			// separately and nothing here checks that they agree.
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionCategories/{id}";
			return request;
		}

		public Request Delete(
			int id,
			DependsOnRequests dependsOnRequests = null)
		{
			// The recorded response type is NoResponse because a delete returns no entity.
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ContactPermissionCategories/{id}";
			return request;
		}
	}
}
