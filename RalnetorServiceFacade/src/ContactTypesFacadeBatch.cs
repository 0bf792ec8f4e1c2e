/*
 * Builds Request descriptions for the contact type endpoints without sending them. Every URI
 * starts from the client's base URL. Reads carry only maintenanceMode and any extra query
 * parameters, since this resource takes no filter. Each Request records the verb, body and
 * expected type name and is set to Id 0 with ContinueOnError false, and DependsOnRequests is
 * passed through from the caller.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
	public class ContactTypesFacadeBatch
	{
		/// <summary>
		/// Consulted only for GetBaseUrl while each Request is built.
		/// </summary>
		private IRestClient restClient;
		public ContactTypesFacadeBatch(IRestClient restClient){
			this.restClient = restClient;
		}
		/// <summary>
		/// Only maintenanceMode is fixed in the query, defaulting to false, and a null value is
		/// still added as an entry.
		/// </summary>
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.ContactTypes";
			const string HttpMethod = "GET";
			const bool ContinueOnError = false;
			var q = new Dictionary<string, object> { { "maintenanceMode" , maintenanceMode  }  };
			// A null queryParameters leaves the single-entry dictionary as is. A key equal to
			// "maintenanceMode" makes ToDictionary throw ArgumentException.
			if(queryParameters != null)
			{
				q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			var uri = restClient.GetBaseUrl() + "ReferenceData/ContactTypes/" + QueryStringHelper.BuildQueryStrings(q);
			return new Request{ Uri = uri, Content = null, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.ContactTypeSummaries";
			const string HttpMethod = "GET";
			const bool ContinueOnError = false;
			// The summary URI has no query part at all.
			var uri = string.Format("{0}ReferenceData/ContactTypes/Summary", restClient.GetBaseUrl());
			return new Request{ Uri = uri, Content = null, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.ContactType";
			const string HttpMethod = "GET";
			const bool ContinueOnError = false;
			var q = new Dictionary<string, object> { { "maintenanceMode" , maintenanceMode  }  };
			if(queryParameters != null)
			{
				q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// For id 9 the URI is the base URL, then "ReferenceData/ContactTypes/9", then the
			// query text with no separator added.
			var uri = string.Format("{0}ReferenceData/ContactTypes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
			return new Request{ Uri = uri, Content = null, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request Create(ContactType data, DependsOnRequests dependsOnRequests = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.ContactType";
			const string HttpMethod = "POST";
			const bool ContinueOnError = false;
			var uri = string.Format("{0}ReferenceData/ContactTypes/", restClient.GetBaseUrl());
			// The given ContactType becomes the body unchanged, and no null check is made here.
			return new Request{ Uri = uri, Content = data, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request Update(int id, ContactType data, DependsOnRequests dependsOnRequests = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.ContactType";
			const string HttpMethod = "PUT";
			const bool ContinueOnError = false;
			var uri = string.Format("{0}ReferenceData/ContactTypes/{1}", restClient.GetBaseUrl(), id);
			// The id goes in the path, and the data goes in Content.
			return new Request{ Uri = uri, Content = data, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null){
			const string ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
			const string HttpMethod = "DELETE";
			const bool ContinueOnError = false;
			var uri = string.Format("{0}ReferenceData/ContactTypes/{1}", restClient.GetBaseUrl(), id);
			// DELETE to the item path with no body, expecting NoResponse.
			return new Request{ Uri = uri, Content = null, DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = ContinueOnError, HttpMethod = HttpMethod, ReturnTypeString = ReturnTypeString};
		}
	}
}
