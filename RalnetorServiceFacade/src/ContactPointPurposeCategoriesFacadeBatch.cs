/*
 * Builds HTTP request descriptions for the contact point purpose category endpoints without
 * sending them. Each method returns a Request. The Request carries the full URI, made from the
 * injected client's base URL, a fixed resource path, an optional id and, for reads, a query
 * string. It also carries the HTTP verb, an optional body and the full name of the expected
 * contract type as text. Every Request gets Id 0 and ContinueOnError false, and DependsOnRequests
 * is passed through as given, so the caller decides how Requests are grouped and ordered.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
	public class ContactPointPurposeCategoriesFacadeBatch
	{
		/// <summary>
		/// Read only through GetBaseUrl; it is set once in the constructor and not changed
		/// afterwards.
		/// </summary>
		private IRestClient restClient;
		public ContactPointPurposeCategoriesFacadeBatch(IRestClient restClient){
			this.restClient = restClient;
		}
		/// <summary>
		/// Both filter and maintenanceMode always go into the query, defaulting to "readwrite" and
		/// false. A null maintenanceMode still becomes an entry with a null value, and how that is
		/// written depends on QueryStringHelper.
		/// </summary>
		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.PurposeCategories";
			const string HttpMethod = "GET";
			const bool ContinueOnError = false;
			var q = new Dictionary<string, object> { { "filter" , filter  } , { "maintenanceMode" , maintenanceMode  }  };
			// Concat followed by ToDictionary throws ArgumentException if queryParameters repeats
			// "filter" or "maintenanceMode". Keys are compared case-sensitively, so extra
			// parameters must use other names.
			if(queryParameters != null)
			{
				q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// The path already ends in a slash, and the query text from BuildQueryStrings is
			// appended directly with nothing added between them.
			var uri = restClient.GetBaseUrl() + "ReferenceData/ContactPointPurposeCategories/" + QueryStringHelper.BuildQueryStrings(q);
			return new Request{ Uri = uri, Content = null, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		/// <summary>
		/// The summary read takes no filter, maintenance flag or extra parameters.
		/// </summary>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.PurposeCategorySummaries";
			const string HttpMethod = "GET";
			const bool ContinueOnError = false;
			var uri = string.Format("{0}ReferenceData/ContactPointPurposeCategories/Summary", restClient.GetBaseUrl());
			return new Request{ Uri = uri, Content = null, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.PurposeCategory";
			const string HttpMethod = "GET";
			const bool ContinueOnError = false;
			var q = new Dictionary<string, object> { { "filter" , filter  } , { "maintenanceMode" , maintenanceMode  }  };
			if(queryParameters != null)
			{
				q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// For id 7 this yields the base URL, then
			// "ReferenceData/ContactPointPurposeCategories/7", then the query text straight after
			// the id.
			var uri = string.Format("{0}ReferenceData/ContactPointPurposeCategories/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
			return new Request{ Uri = uri, Content = null, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		/// <summary>
		/// data becomes Content exactly as passed; nothing here checks it for null.
		/// </summary>
		public Request Create(PurposeCategory data, DependsOnRequests dependsOnRequests = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.PurposeCategory";
			const string HttpMethod = "POST";
			const bool ContinueOnError = false;
			// Create posts to the collection path with its trailing slash, while Update and Delete
			// address the item path with no trailing slash.
			var uri = string.Format("{0}ReferenceData/ContactPointPurposeCategories/", restClient.GetBaseUrl());
			return new Request{ Uri = uri, Content = data, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request Update(int id, PurposeCategory data, DependsOnRequests dependsOnRequests = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.PurposeCategory";
			const string HttpMethod = "PUT";
			const bool ContinueOnError = false;
			var uri = string.Format("{0}ReferenceData/ContactPointPurposeCategories/{1}", restClient.GetBaseUrl(), id);
			return new Request{ Uri = uri, Content = data, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null){
			// Delete sends no body and names NoResponse as its expected return type.
			const string ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
			const string HttpMethod = "DELETE";
			const bool ContinueOnError = false;
			var uri = string.Format("{0}ReferenceData/ContactPointPurposeCategories/{1}", restClient.GetBaseUrl(), id);
			return new Request{ Uri = uri, Content = null, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
	}
}
