/*
 * Produces unsent Request descriptions for the contact point purpose endpoints, mirroring the
 * direct facade for the same resource. Every method prefixes the path with the client's base URL,
 * fills in the verb and body, and writes the expected contract type as a full type name string.
 * Each Request is given Id 0 and ContinueOnError false. Linking to earlier Requests is left to the
 * DependsOnRequests argument, which is copied into the result untouched.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
	public class ContactPointPurposesFacadeBatch
	{
		/// <summary>
		/// Used only to fetch the base URL each time a Request is built; the value is not cached.
		/// </summary>
		private IRestClient restClient;
		public ContactPointPurposesFacadeBatch(IRestClient restClient){
			this.restClient = restClient;
		}
		/// <summary>
		/// The defaults "readwrite" and false are put in the query even when the caller leaves them
		/// out.
		/// </summary>
		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.ContactPointPurposes";
			const string HttpMethod = "GET";
			const bool ContinueOnError = false;
			var q = new Dictionary<string, object> { { "filter" , filter  } , { "maintenanceMode" , maintenanceMode  }  };
			// If queryParameters holds "filter" or "maintenanceMode", ToDictionary hits a
			// duplicate key and throws ArgumentException; null queryParameters skips the merge
			// entirely.
			if(queryParameters != null)
			{
				q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// Plain concatenation here yields the same shape as the string.Format calls below:
			// base URL, resource path with trailing slash, then query text.
			var uri = restClient.GetBaseUrl() + "ReferenceData/ContactPointPurposes/" + QueryStringHelper.BuildQueryStrings(q);
			return new Request{ Uri = uri, Content = null, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.ContactPointPurposeSummaries";
			const string HttpMethod = "GET";
			const bool ContinueOnError = false;
			// Summaries need no query, so the URI is just the base URL plus the fixed Summary
			// path.
			var uri = string.Format("{0}ReferenceData/ContactPointPurposes/Summary", restClient.GetBaseUrl());
			return new Request{ Uri = uri, Content = null, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.ContactPointPurpose";
			const string HttpMethod = "GET";
			const bool ContinueOnError = false;
			var q = new Dictionary<string, object> { { "filter" , filter  } , { "maintenanceMode" , maintenanceMode  }  };
			if(queryParameters != null)
			{
				q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// With id 3 the URI reads base URL + "ReferenceData/ContactPointPurposes/3" + query
			// text, and no slash comes before the query.
			var uri = string.Format("{0}ReferenceData/ContactPointPurposes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
			return new Request{ Uri = uri, Content = null, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request Create(ContactPointPurpose data, DependsOnRequests dependsOnRequests = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.ContactPointPurpose";
			const string HttpMethod = "POST";
			const bool ContinueOnError = false;
			var uri = string.Format("{0}ReferenceData/ContactPointPurposes/", restClient.GetBaseUrl());
			// data is attached as Content as given, and the same type name is declared for the
			// response.
			return new Request{ Uri = uri, Content = data, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request Update(int id, ContactPointPurpose data, DependsOnRequests dependsOnRequests = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.ContactPointPurpose";
			const string HttpMethod = "PUT";
			const bool ContinueOnError = false;
			var uri = string.Format("{0}ReferenceData/ContactPointPurposes/{1}", restClient.GetBaseUrl(), id);
			// PUT targets the item path by id and carries the new data as its body.
			return new Request{ Uri = uri, Content = data, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
			const string HttpMethod = "DELETE";
			const bool ContinueOnError = false;
			var uri = string.Format("{0}ReferenceData/ContactPointPurposes/{1}", restClient.GetBaseUrl(), id);
			// The Request has a null body, and the expected type is NoResponse.
			return new Request{ Uri = uri, Content = null, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
	}
}
