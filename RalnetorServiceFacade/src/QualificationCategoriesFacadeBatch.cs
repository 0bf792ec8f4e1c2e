/*
 * Describes the same qualification category calls for a batch instead of sending them. Each method
 * returns a new Request that holds the HTTP verb, an absolute URI built from the client's base
 * URL, an optional body, the full name of the contract type expected back, and the caller's
 * DependsOnRequests. The only thing asked of the rest client is its base URL, so no call here
 * reaches the network. Query parameters are built the same way as in
 * QualificationCategoriesFacade: filter and maintenanceMode first, then any extra parameters.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using System.Linq;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade {
	public class QualificationCategoriesFacadeBatch {

		/// <summary>
		/// Used only through GetBaseUrl, which is read again each time a Request is built.
		/// </summary>
		private IRestClient restClient;
		public QualificationCategoriesFacadeBatch(IRestClient restClient) {
			this.restClient = restClient;
		}



		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) {
			// Every Request leaves this class with Id 0 and ContinueOnError false, so any other
			// values must be set on the returned object. The return type is written as literal
			// text, so renaming or moving the contract class does not update it.
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = $"Ralnetor.Service.Contract.QualificationCategories"
			};

			request.Content = null;

			Dictionary<string, object> queryStrings = new Dictionary<string, object> {  {  "filter", filter }, {  "maintenanceMode", maintenanceMode } };
			if (queryParameters != null) {
				// A duplicate key, such as a second filter entry in queryParameters, makes
				// ToDictionary throw before any Request is returned.
				queryStrings = queryStrings.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// The path is appended with no separator, so the URI is well-formed only if GetBaseUrl
			// ends in a slash.
			request.Uri = restClient.GetBaseUrl() + $"ReferenceData/QualificationCategories/" + QueryStringHelper.BuildQueryStrings(queryStrings);

			return request;
		}

		public Request GetSummaries(DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = $"Ralnetor.Service.Contract.QualificationCategorySummaries"
			};

			request.Content = null;

			request.Uri = restClient.GetBaseUrl() + $"ReferenceData/QualificationCategories/Summary";

			return request;
		}

		/// <summary>
		/// maintenanceMode is a string here, unlike the bool? taken by GetAll.
		/// </summary>
		public Request Get(int id, string filter = "readwrite", string maintenanceMode = "false", DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = $"Ralnetor.Service.Contract.QualificationCategory"
			};

			request.Content = null;

			Dictionary<string, object> queryStrings = new Dictionary<string, object> {  {  "filter", filter }, {  "maintenanceMode", maintenanceMode } };
			if (queryParameters != null) {
				queryStrings = queryStrings.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// Here the id is interpolated into the path, so Get(5) gives the base URL followed by
			// ReferenceData/QualificationCategories/5 and the query string.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/QualificationCategories/{id}" + QueryStringHelper.BuildQueryStrings(queryStrings);

			return request;
		}

		public Request Create(Contract.QualificationCategory data, DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = $"Ralnetor.Service.Contract.QualificationCategory"
			};

			// The contract object becomes the request body. GET and DELETE requests leave Content
			// null.
			request.Content = data;

			request.Uri = restClient.GetBaseUrl() + $"ReferenceData/QualificationCategories/";

			return request;
		}

		public Request Update(int id, Contract.QualificationCategory data, DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = $"Ralnetor.Service.Contract.QualificationCategory"
			};

			request.Content = data;

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/QualificationCategories/{id}";

			return request;
		}

		/// <summary>
		/// No payload is expected back, which is recorded as the NoResponse type name.
		/// </summary>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = $"Ralnetor.Service.Contract.NoResponse"
			};

			request.Content = null;

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/QualificationCategories/{id}";

			return request;
		}

	}
}
