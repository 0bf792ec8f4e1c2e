/*
 * Builds batch Request objects for the rank type endpoints without sending them. Each method sets
 * the verb, an absolute URI from the client's base URL and the path, a body for POST and PUT, the
 * name of the expected contract type and the caller's DependsOnRequests. Query parameters for the
 * reads are merged as in RankTypesFacade.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using System.Linq;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade {
	public class RankTypesFacadeBatch {

		/// <summary>
		/// Read only for GetBaseUrl when each Request is built.
		/// </summary>
		private IRestClient restClient;
		public RankTypesFacadeBatch(IRestClient restClient) {
			this.restClient = restClient;
		}



		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) {
			// Every Request gets Id 0 and ContinueOnError false; the caller sets other values on
			// the returned object. The return type name is literal text and does not follow
			// renames of the contract class.
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = $"Ralnetor.Service.Contract.RankTypes"
			};

			request.Content = null;

			Dictionary<string, object> queryStrings = new Dictionary<string, object> {  {  "filter", filter }, {  "maintenanceMode", maintenanceMode } };
			if (queryParameters != null) {
				// A duplicate key in the two dictionaries makes ToDictionary throw, so no Request
				// is returned.
				queryStrings = queryStrings.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// The path is appended directly, so the base URL must end in a slash for the URI to be
			// well-formed.
			request.Uri = restClient.GetBaseUrl() + $"ReferenceData/RankTypes/" + QueryStringHelper.BuildQueryStrings(queryStrings);

			return request;
		}

		public Request GetSummaries(DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = $"Ralnetor.Service.Contract.RankTypeSummaries"
			};

			request.Content = null;

			request.Uri = restClient.GetBaseUrl() + $"ReferenceData/RankTypes/Summary";

			return request;
		}

		public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = $"Ralnetor.Service.Contract.RankType"
			};

			request.Content = null;

			Dictionary<string, object> queryStrings = new Dictionary<string, object> {  {  "filter", filter }, {  "maintenanceMode", maintenanceMode } };
			if (queryParameters != null) {
				queryStrings = queryStrings.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// Get(9) yields the base URL, then ReferenceData/RankTypes/9, then the query string.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/RankTypes/{id}" + QueryStringHelper.BuildQueryStrings(queryStrings);

			return request;
		}

		public Request Create(Contract.RankType data, DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = $"Ralnetor.Service.Contract.RankType"
			};

			// The rank type object becomes the body; GET and DELETE requests leave Content null.
			request.Content = data;

			request.Uri = restClient.GetBaseUrl() + $"ReferenceData/RankTypes/";

			return request;
		}

		public Request Update(int id, Contract.RankType data, DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = $"Ralnetor.Service.Contract.RankType"
			};

			request.Content = data;

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/RankTypes/{id}";

			return request;
		}

		/// <summary>
		/// Delete expects no payload back, which is recorded as the NoResponse type name.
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

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/RankTypes/{id}";

			return request;
		}

	}
}
