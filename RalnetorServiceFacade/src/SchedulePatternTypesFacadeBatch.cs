/*
 * Builds request descriptions for the schedule pattern types reference-data endpoints without
 * sending them. Each method returns a new Request holding the verb, an absolute URI from the
 * client's base URL, an optional body, the full name of the contract type expected back and any
 * DependsOnRequests the caller passes. Id is always 0 and ContinueOnError is always false, and
 * nothing is kept between calls apart from the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

	
namespace Ralnetor.Service.Facade {	
	public class SchedulePatternTypesFacadeBatch {
		/// <summary>
		/// Used only for GetBaseUrl when each URI is built.
		/// </summary>
		private IRestClient restClient;

		public SchedulePatternTypesFacadeBatch (IRestClient restClient) {
			this.restClient = restClient;
		}

		/// <summary>
		/// Unlike the salutation types builder, there is no filter argument; the query starts with
		/// maintenanceMode alone, which defaults to false.
		/// </summary>
		public Request GetAll (bool? maintenanceMode = false,DependsOnRequests dependsOnRequests = null, Dictionary<string, dynamic> queryParameters = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.SchedulePatternTypes"
			};

			request.Content = null;

			var q = new Dictionary<string, dynamic>(){{"maintenanceMode",maintenanceMode}};

			// Merging through ToDictionary throws ArgumentException if queryParameters repeats
			// maintenanceMode.
			if (queryParameters != null) {
				q = q.Concat(queryParameters)
					.ToDictionary(pair => pair.Key, pair => pair.Value);
			}

			// The base URL is concatenated with no separator check, and the built query string
			// follows the trailing slash directly.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/SchedulePatternTypes/" + QueryStringHelper.BuildQueryStrings(q);

			return request;
		}

		/// <summary>
		/// The summary URI never carries a query string.
		/// </summary>
		public Request GetSummaries (DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.SchedulePatternTypeSummaries"
			};

			request.Content = null;

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/SchedulePatternTypes/Summary";

			return request;
		}

		public Request Get (int id,bool? maintenanceMode = false,DependsOnRequests dependsOnRequests = null, Dictionary<string, dynamic> queryParameters = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.SchedulePatternType"
			};

			request.Content = null;

			var q = new Dictionary<string, dynamic>(){{"maintenanceMode",maintenanceMode}};

			if (queryParameters != null) {
				q = q.Concat(queryParameters)
					.ToDictionary(pair => pair.Key, pair => pair.Value);
			}

			// For id 12 the URI ends in SchedulePatternTypes/12 followed by the query string.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SchedulePatternTypes/{id}{QueryStringHelper.BuildQueryStrings(q)}";

			return request;
		}

		public Request Create (SchedulePatternType data,DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.SchedulePatternType"
			};

			// The data object is stored as Content unchanged, and the return type names the same
			// contract.
			request.Content = data;

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/SchedulePatternTypes/";

			return request;
		}

		public Request Update (int id,SchedulePatternType data,DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.SchedulePatternType"
			};

			request.Content = data;

			// Update and Delete target the id path without a trailing slash, while Create targets
			// the collection path with one.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SchedulePatternTypes/{id}";

			return request;
		}

		public Request Delete (int id,DependsOnRequests dependsOnRequests = null) {
			var request = new Request() {
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			request.Content = null;

			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SchedulePatternTypes/{id}";

			return request;
		}
	}

}
