/*
 * Wraps the qualification category reference-data endpoints in async calls. Each method builds a
 * path relative to ReferenceData/QualificationCategories, optionally adds a query string, passes
 * it to the injected rest client and returns the client's RestResponse unchanged. The list and
 * single-item reads always send filter and maintenanceMode, plus any extra caller parameters. The
 * summary, create, update and delete calls send no query string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade {
	public class QualificationCategoriesFacade {

		/// <summary>
		/// Injected client that resolves the relative paths and carries out every HTTP call; the
		/// class holds no other state.
		/// </summary>
		private IRestClient restClient;
		public QualificationCategoriesFacade (IRestClient restClient) {
			this.restClient = restClient;
		}

		

		public async Task<RestResponse<Contract.QualificationCategories>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) {			
			Dictionary<string, object> parameters = new Dictionary<string, object> { {  "filter", filter }, {  "maintenanceMode", maintenanceMode } };
			// Extra parameters are added after the two fixed ones. If queryParameters also holds a
			// filter or maintenanceMode key, ToDictionary throws ArgumentException, so those two
			// values must be passed through the named arguments.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e=>e.Key,e=>e.Value);
			string uri = $"ReferenceData/QualificationCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
			 var response = await restClient.AtUrl(uri).Get<Contract.QualificationCategories>();
			return response;
		}

		public async Task<RestResponse<Contract.QualificationCategorySummaries>> GetSummaries() {			
			string uri = $"ReferenceData/QualificationCategories/Summary";
			 var response = await restClient.AtUrl(uri).Get<Contract.QualificationCategorySummaries>();
			return response;
		}

		/// <summary>
		/// Unlike GetAll, maintenanceMode is a string here, with the text "false" as its default.
		/// </summary>
		public async Task<RestResponse<Contract.QualificationCategory>> Get(int id, string filter = "readwrite", string maintenanceMode = "false", Dictionary<string, object> queryParameters = null) {			
			Dictionary<string, object> parameters = new Dictionary<string, object> { {  "filter", filter }, {  "maintenanceMode", maintenanceMode } };
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e=>e.Key,e=>e.Value);
			string uri = $"ReferenceData/QualificationCategories/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
			 var response = await restClient.AtUrl(uri).Get<Contract.QualificationCategory>();
			return response;
		}

		public async Task<RestResponse<Contract.QualificationCategory>> Create(Contract.QualificationCategory data) {			
			string uri = $"ReferenceData/QualificationCategories/";
			 var response = await restClient.AtUrl(uri).Post<Contract.QualificationCategory, Contract.QualificationCategory>(data);
			return response;
		}

		/// <summary>
		/// The id is taken from the path, not from the body, so Update(7, data) targets
		/// ReferenceData/QualificationCategories/7 whatever data contains.
		/// </summary>
		public async Task<RestResponse<Contract.QualificationCategory>> Update(int id, Contract.QualificationCategory data) {			
			string uri = $"ReferenceData/QualificationCategories/{id}";
			 var response = await restClient.AtUrl(uri).Put<Contract.QualificationCategory, Contract.QualificationCategory>(data);
			return response;
		}

		/// <summary>
		/// Delete returns a RestResponse&lt;NoResponse&gt;, so the caller receives no body and only
		/// the response itself.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id) {			
			string uri = $"ReferenceData/QualificationCategories/{id}";
			 var response = await restClient.AtUrl(uri).Delete();
			return response;
		}

	}
}
