/*
 * Prepares batch Request objects for the qualification endpoints instead of calling them. Each
 * method fills in the verb, the absolute URI (base URL plus path), the body, the name of the
 * expected contract type and the caller's DependsOnRequests, then returns the Request. The rest
 * client is used only to read its base URL.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using System.Linq;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade {
	public class QualificationsFacadeBatch {

		/// <summary>
		/// Used only to supply the base URL that prefixes every URI.
		/// </summary>
		private IRestClient restClient;
		public QualificationsFacadeBatch(IRestClient restClient) {
			this.restClient = restClient;
		}



		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) {
			// Id is always 0 and ContinueOnError always false on requests from this class. The
			// return type is literal text that will not follow a rename of the contract class.
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = $"Ralnetor.Service.Contract.Qualifications"
			};

			request.Content = null;

			Dictionary<string, object> queryStrings = new Dictionary<string, object> {  {  "filter", filter }, {  "maintenanceMode", maintenanceMode } };
			if (queryParameters != null) {
				// Any key that appears in both dictionaries makes ToDictionary throw
				// ArgumentException.
				queryStrings = queryStrings.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// There is no separator between the base URL and the path, so the base URL must end in
			// a slash for the URI to be well-formed.
			request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Qualifications/" + QueryStringHelper.BuildQueryStrings(queryStrings);

			return request;
		}

		public Request GetSummaries(DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = $"Ralnetor.Service.Contract.QualificationSummaries"
			};

			request.Content = null;

			request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Qualifications/Summary";

			return request;
		}

		/// <summary>
		/// Takes maintenanceMode as a bool?, the same type as GetAll in this class.
		/// </summary>
		public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = $"Ralnetor.Service.Contract.Qualification"
			};

			request.Content = null;

			Dictionary<string, object> queryStrings = new Dictionary<string, object> {  {  "filter", filter }, {  "maintenanceMode", maintenanceMode } };
			if (queryParameters != null) {
				queryStrings = queryStrings.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// Get(4) produces the base URL, then ReferenceData/Qualifications/4, then the query
			// string.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Qualifications/{id}" + QueryStringHelper.BuildQueryStrings(queryStrings);

			return request;
		}

		public Request Create(Contract.Qualification data, DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = $"Ralnetor.Service.Contract.Qualification"
			};

			// The qualification object is the body; only POST and PUT carry one.
			request.Content = data;

			request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Qualifications/";

			return request;
		}

		public Request Update(int id, Contract.Qualification data, DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = $"Ralnetor.Service.Contract.Qualification"
			};

			request.Content = data;

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Qualifications/{id}";

			return request;
		}

		/// <summary>
		/// The NoResponse type name marks that no payload is expected back.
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

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/Qualifications/{id}";

			return request;
		}

	}
}
