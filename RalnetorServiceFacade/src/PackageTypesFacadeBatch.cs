/*
 * Builds request descriptions for batch calls against the package type reference data endpoints,
 * without sending them. Each method fills a new Request with the HTTP verb, the name of the
 * contract type expected back, the body if there is one, and an absolute URI. The URI is the
 * injected client's base URL followed by the resource path. The client is the only shared state,
 * and the caller decides when and how the returned requests run.
 */
using System;
using System.Linq;
namespace Ralnetor.Service.Facade
{
	public class PackageTypesFacadeBatch
	{
		/// <summary>
		/// Used only to read the base URL. No method in this class sends anything through it.
		/// </summary>
		private IRestClient restClient;

		public PackageTypesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient; 
		}

		/// <summary>
		/// Describes a GET of every package type. The fixed maintenanceMode entry is merged with
		/// any caller extras, and Concat keeps both copies of a repeated key. So an extra key named
		/// maintenanceMode makes ToDictionary throw ArgumentException.
		/// </summary>
		public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			// Id is always 0 and ContinueOnError always false here. dependsOnRequests, null by
			// default, is passed through untouched.
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PackageTypes"
			};

			r.Content = null;

			var queryParametersDictionary = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode }
			};
			if (queryParameters != null)
			{
				queryParametersDictionary = queryParametersDictionary.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// The collection path keeps its trailing slash before the query suffix. With base URL
			// B the result is B + "ReferenceData/PackageTypes/" + whatever BuildQueryStrings
			// returns.
			r.Uri = restClient.GetBaseUrl() + "ReferenceData/PackageTypes/" + QueryStringHelper.BuildQueryStrings(queryParametersDictionary);

			return r;
		}

		public Ralnetor.Service.Contract.Request GetSummaries(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PackageTypeSummaries"
			};

			r.Content = null;

			r.Uri = restClient.GetBaseUrl() + "ReferenceData/PackageTypes/Summary";

			return r;
		}

		/// <summary>
		/// Same query handling as GetAll. The id goes straight into the path with no slash after
		/// it, so id 7 gives B + "ReferenceData/PackageTypes/7" followed by the query suffix.
		/// </summary>
		public Ralnetor.Service.Contract.Request Get(int id, bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PackageType"
			};

			r.Content = null;

			var queryParametersDictionary = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode }
			};
			if (queryParameters != null)
			{
				queryParametersDictionary = queryParametersDictionary.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PackageTypes/{id}" + QueryStringHelper.BuildQueryStrings(queryParametersDictionary);

			return r;
		}

		public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.PackageType data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.PackageType"
			};

			// The contract object becomes the body as given, and the POST targets the collection
			// path with no id.
			r.Content = data;

			r.Uri = restClient.GetBaseUrl() + "ReferenceData/PackageTypes/";

			return r;
		}

		public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.PackageType data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.PackageType"
			};

			// The id in the path is not read from data, so the two are never checked against each
			// other.
			r.Content = data;

			r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PackageTypes/{id}";

			return r;
		}

		/// <summary>
		/// No body is sent, and the NoResponse type name marks that no content is expected back.
		/// </summary>
		public Ralnetor.Service.Contract.Request Delete(int id, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			r.Content = null;

			r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PackageTypes/{id}";

			return r;
		}
	}
}
