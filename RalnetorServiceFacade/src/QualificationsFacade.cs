/*
 * Sends direct async calls to the qualification reference-data endpoints under
 * ReferenceData/Qualifications. Each method builds a relative path, adds a query string for reads
 * that take one, hands it to the injected rest client and returns its RestResponse. The list and
 * single-item reads send filter and maintenanceMode before any extra parameters. The summary,
 * create, update and delete calls send none.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade {
	public class QualificationsFacade {

		/// <summary>
		/// Holds the client that resolves paths and performs the requests.
		/// </summary>
		private IRestClient restClient;
		public QualificationsFacade (IRestClient restClient) {
			this.restClient = restClient;
		}

		

		public async Task<RestResponse<Contract.Qualifications>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) {			
			Dictionary<string, object> parameters = new Dictionary<string, object> { {  "filter", filter }, {  "maintenanceMode", maintenanceMode } };
			// The merged dictionary cannot repeat a key: if queryParameters also contains filter
			// or maintenanceMode, ToDictionary throws before any request is made.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e=>e.Key,e=>e.Value);
			string uri = $"ReferenceData/Qualifications/" + QueryStringHelper.BuildQueryStrings(parameters);
			 var response = await restClient.AtUrl(uri).Get<Contract.Qualifications>();
			return response;
		}

		public async Task<RestResponse<Contract.QualificationSummaries>> GetSummaries() {			
			string uri = $"ReferenceData/Qualifications/Summary";
			 var response = await restClient.AtUrl(uri).Get<Contract.QualificationSummaries>();
			return response;
		}

		/// <summary>
		/// Here maintenanceMode is a bool?, unlike the string taken by
		/// QualificationCategoriesFacade.Get.
		/// </summary>
		public async Task<RestResponse<Contract.Qualification>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) {			
			Dictionary<string, object> parameters = new Dictionary<string, object> { {  "filter", filter }, {  "maintenanceMode", maintenanceMode } };
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e=>e.Key,e=>e.Value);
			string uri = $"ReferenceData/Qualifications/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
			 var response = await restClient.AtUrl(uri).Get<Contract.Qualification>();
			return response;
		}

		/// <summary>
		/// Create posts to the collection path, which ends in a slash, and returns the server's
		/// copy of the qualification.
		/// </summary>
		public async Task<RestResponse<Contract.Qualification>> Create(Contract.Qualification data) {			
			string uri = $"ReferenceData/Qualifications/";
			 var response = await restClient.AtUrl(uri).Post<Contract.Qualification, Contract.Qualification>(data);
			return response;
		}

		/// <summary>
		/// The target comes from id alone; Update(12, data) issues a PUT to
		/// ReferenceData/Qualifications/12.
		/// </summary>
		public async Task<RestResponse<Contract.Qualification>> Update(int id, Contract.Qualification data) {			
			string uri = $"ReferenceData/Qualifications/{id}";
			 var response = await restClient.AtUrl(uri).Put<Contract.Qualification, Contract.Qualification>(data);
			return response;
		}

		public async Task<RestResponse<NoResponse>> Delete(int id) {			
			string uri = $"ReferenceData/Qualifications/{id}";
			 var response = await restClient.AtUrl(uri).Delete();
			return response;
		}

	}
}
