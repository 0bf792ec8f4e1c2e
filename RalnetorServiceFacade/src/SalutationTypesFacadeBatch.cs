/*
 * Builds request descriptions for the salutation types reference-data endpoints without sending
 * them: list, summaries, one by id, create, update and delete. Each method fills a new Request
 * with the HTTP verb, an absolute URI made from the injected client's base URL, an optional body,
 * the full contract type name expected back and the caller's DependsOnRequests. The only state
 * shared between calls is the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

	
namespace Ralnetor.Service.Facade {	
	public class SalutationTypesFacadeBatch {
		/// <summary>
		/// Only GetBaseUrl is called on this client, and only to prefix each URI.
		/// </summary>
		private IRestClient restClient;

		public SalutationTypesFacadeBatch (IRestClient restClient) {
			this.restClient = restClient;
		}

		/// <summary>
		/// filter defaults to readwrite and maintenanceMode to false, and both are always written
		/// into the query, even when the caller passes nothing.
		/// </summary>
		public Request GetAll (string filter = "readwrite",bool? maintenanceMode = false,DependsOnRequests dependsOnRequests = null, Dictionary<string, dynamic> queryParameters = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.SalutationTypes"
			};

			request.Content = null;

			var q = new Dictionary<string, dynamic>(){{"filter",filter},{"maintenanceMode",maintenanceMode}};

			// Concat followed by ToDictionary throws ArgumentException if queryParameters repeats
			// filter or maintenanceMode, so the named arguments are the only way to change those
			// two values.
			if (queryParameters != null) {
				q = q.Concat(queryParameters)
					.ToDictionary(pair => pair.Key, pair => pair.Value);
			}

			// The base URL is joined directly with the relative path, so it must already end in a
			// separator. The output of BuildQueryStrings follows the trailing slash with no
			// separator added here.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/SalutationTypes/" + QueryStringHelper.BuildQueryStrings(q);

			return request;
		}

		/// <summary>
		/// Summaries take no filter, maintenanceMode or extra query parameters.
		/// </summary>
		public Request GetSummaries (DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.SalutationTypeSummaries"
			};

			request.Content = null;

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/SalutationTypes/Summary";

			return request;
		}

		public Request Get (int id,string filter = "readwrite",bool? maintenanceMode = false,DependsOnRequests dependsOnRequests = null, Dictionary<string, dynamic> queryParameters = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.SalutationType"
			};

			request.Content = null;

			var q = new Dictionary<string, dynamic>(){{"filter",filter},{"maintenanceMode",maintenanceMode}};

			if (queryParameters != null) {
				q = q.Concat(queryParameters)
					.ToDictionary(pair => pair.Key, pair => pair.Value);
			}

			// For id 7 the path ends in ReferenceData/SalutationTypes/7, and the built query
			// string follows it immediately.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SalutationTypes/{id}{QueryStringHelper.BuildQueryStrings(q)}";

			return request;
		}

		public Request Create (SalutationType data,DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.SalutationType"
			};

			// The SalutationType instance itself becomes Content, and the same contract type is
			// named as the return type.
			request.Content = data;

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/SalutationTypes/";

			return request;
		}

		public Request Update (int id,SalutationType data,DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.SalutationType"
			};

			request.Content = data;

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SalutationTypes/{id}";

			return request;
		}

		/// <summary>
		/// DELETE carries no body, and its ReturnTypeString names NoResponse instead of
		/// SalutationType.
		/// </summary>
		public Request Delete (int id,DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			request.Content = null;

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SalutationTypes/{id}";

			return request;
		}
	}

}
