/*
 * Calls the contact point purpose endpoints immediately through the injected client and returns
 * the awaited responses. Each method builds a path relative to the client, adds a query string for
 * the reads that take filters, and calls the matching verb on the object that AtUrl returns.
 * Unlike the batch builders, no base URL is added here, so resolving the path is left to the
 * client.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
	public class ContactPointPurposesFacade
	{
		private IRestClient restClient;
		public ContactPointPurposesFacade(IRestClient restClient){
			this.restClient = restClient;
		}
		/// <summary>
		/// filter defaults to "readwrite" and maintenanceMode to false, and both are always sent.
		/// </summary>
		public async Task<RestResponse<ContactPointPurposes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null){
			var parameters = new Dictionary<string, object> { { "filter" , filter  } , { "maintenanceMode" , maintenanceMode  }  };
			// Merging throws ArgumentException when queryParameters contains a key already
			// present, such as "filter", so callers cannot override the two fixed parameters this
			// way.
			if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			var uri = "ReferenceData/ContactPointPurposes/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<ContactPointPurposes>();
		}
		public async Task<RestResponse<ContactPointPurposeSummaries>> GetSummaries(){
			var uri = "ReferenceData/ContactPointPurposes/Summary";
			return await restClient.AtUrl(uri).Get<ContactPointPurposeSummaries>();
		}
		public async Task<RestResponse<ContactPointPurpose>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null){
			var parameters = new Dictionary<string, object> { { "filter" , filter  } , { "maintenanceMode" , maintenanceMode  }  };
			if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// For id 12 the path is "ReferenceData/ContactPointPurposes/12" followed directly by
			// the query text.
			var uri = string.Format("ReferenceData/ContactPointPurposes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
			return await restClient.AtUrl(uri).Get<ContactPointPurpose>();
		}
		public async Task<RestResponse<ContactPointPurpose>> Create(ContactPointPurpose data){
			// string.Format with no arguments returns the literal unchanged, trailing slash
			// included.
			var uri = string.Format("ReferenceData/ContactPointPurposes/");
			return await restClient.AtUrl(uri).Post<ContactPointPurpose, ContactPointPurpose>(data);
		}
		public async Task<RestResponse<ContactPointPurpose>> Update(int id, ContactPointPurpose data){
			var uri = string.Format("ReferenceData/ContactPointPurposes/{0}", id);
			// The same type is used for both the body sent and the response read.
			return await restClient.AtUrl(uri).Put<ContactPointPurpose, ContactPointPurpose>(data);
		}
		/// <summary>
		/// Delete() takes no type argument, and its result is returned as
		/// RestResponse&lt;NoResponse&gt;.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id){
			var uri = string.Format("ReferenceData/ContactPointPurposes/{0}", id);
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
