/*
 * Builds request descriptions for the ConstituentTypes reference-data resource and returns them to
 * the caller instead of sending them. Each public method fills a new Request with the HTTP verb,
 * an absolute URI made from the client's base URL, the name of the contract type expected in the
 * response, and any body. The client is the only shared state, and it is used only to read the
 * base URL. So the methods can be called in any order, and each returns a separate object.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Wrapper class for ConstituentTypes DEDs
	/// </summary>
	public class ConstituentTypesFacadeBatch
	{
		/// <summary>
		/// Read on every call through GetBaseUrl; nothing in this class sends a request through it.
		/// </summary>
		private IRestClient restClient;

		public ConstituentTypesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public Request GetAll(
			bool? maintenanceMode = false,
			DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Every request built here starts with Id 0 and ContinueOnError false, so a caller
			// that needs other values must set them on the returned object.
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ConstituentTypes"
			};
			request.Content = null;
			var parameters = new Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode }
			};
			// The merge goes through ToDictionary, so a caller key equal to "maintenanceMode"
			// throws ArgumentException for the duplicate key instead of replacing the default.
			if (queryParameters != null) { parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); }

			// The base URL is joined without a separator, so it must end with a slash for the path
			// to form correctly.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituentTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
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
				ReturnTypeString = "Ralnetor.Service.Contract.ConstituentTypeSummaries"
			};
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituentTypes/Summary";
			return request;
		}

		public Request Get(
			int id,
			bool? maintenanceMode = false,
			DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ConstituentType"
			};
			request.Content = null;
			var parameters = new Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode }
			};
			if (queryParameters != null) { parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); }

			// For id 7 with defaults, the URI is the base URL plus
			// "ReferenceData/ConstituentTypes/7", followed by the query string built from
			// maintenanceMode=false and any merged caller keys.
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituentTypes/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}

		public Request Create(
			ConstituentType data,
			DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ConstituentType"
			};
			// The entity travels as the request body and the URI has no id, while Update carries
			// the id in the path.
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituentTypes/";
			return request;
		}

		public Request Update(
			int id,
			ConstituentType data,
			DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.ConstituentType"
			};
			request.Content = data;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituentTypes/{id}";
			return request;
		}

		public Request Delete(
			int id,
			DependsOnRequests dependsOnRequests = null)
		{
			// Delete expects no entity back, so the recorded return type name is NoResponse.
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituentTypes/{id}";
			return request;
		}
	}
}
