/*
 * Sends requests for the contact type endpoints at once through the injected client and returns
 * the awaited responses. Reads take only a maintenanceMode flag plus optional extra query
 * parameters, with no filter argument. Create, update and delete send their data to paths built
 * relative to the client.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
	public class ContactTypesFacade
	{
		private IRestClient restClient;
		public ContactTypesFacade(IRestClient restClient){
			this.restClient = restClient;
		}
		/// <summary>
		/// maintenanceMode defaults to false and is always placed in the query.
		/// </summary>
		public async Task<RestResponse<ContactTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null){
			var parameters = new Dictionary<string, object> { { "maintenanceMode" , maintenanceMode  }  };
			// Any extra key named "maintenanceMode" makes ToDictionary throw ArgumentException for
			// a duplicate key.
			if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			var uri = "ReferenceData/ContactTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<ContactTypes>();
		}
		public async Task<RestResponse<ContactTypeSummaries>> GetSummaries(){
			var uri = "ReferenceData/ContactTypes/Summary";
			return await restClient.AtUrl(uri).Get<ContactTypeSummaries>();
		}
		public async Task<RestResponse<ContactType>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null){
			var parameters = new Dictionary<string, object> { { "maintenanceMode" , maintenanceMode  }  };
			if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// For id 4 the path is "ReferenceData/ContactTypes/4" with the query text appended
			// directly.
			var uri = string.Format("ReferenceData/ContactTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
			return await restClient.AtUrl(uri).Get<ContactType>();
		}
		public async Task<RestResponse<ContactType>> Create(ContactType data){
			var uri = string.Format("ReferenceData/ContactTypes/");
			// The ContactType is posted to the collection path, and the reply is read back as a
			// ContactType.
			return await restClient.AtUrl(uri).Post<ContactType, ContactType>(data);
		}
		public async Task<RestResponse<ContactType>> Update(int id, ContactType data){
			var uri = string.Format("ReferenceData/ContactTypes/{0}", id);
			return await restClient.AtUrl(uri).Put<ContactType, ContactType>(data);
		}
		/// <summary>
		/// Removes the contact type by id, and the reply is typed as NoResponse.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id){
			var uri = string.Format("ReferenceData/ContactTypes/{0}", id);
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
