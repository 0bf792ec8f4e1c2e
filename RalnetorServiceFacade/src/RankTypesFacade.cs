/*
 * Sends direct async calls to the rank type reference-data endpoints under ReferenceData/RankTypes
 * and returns each RestResponse as the rest client produced it. The list and single-item reads add
 * filter and maintenanceMode, followed by any extra parameters. The other calls use fixed paths,
 * with an id in the path where one is given.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade {
	public class RankTypesFacade {

		/// <summary>
		/// The only state held; every call goes through this client.
		/// </summary>
		private IRestClient restClient;
		public RankTypesFacade (IRestClient restClient) {
			this.restClient = restClient;
		}

		

		public async Task<RestResponse<Contract.RankTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) {			
			Dictionary<string, object> parameters = new Dictionary<string, object> { {  "filter", filter }, {  "maintenanceMode", maintenanceMode } };
			// If a key in queryParameters duplicates filter or maintenanceMode, ToDictionary
			// throws ArgumentException.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e=>e.Key,e=>e.Value);
			string uri = $"ReferenceData/RankTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			 var response = await restClient.AtUrl(uri).Get<Contract.RankTypes>();
			return response;
		}

		/// <summary>
		/// Summaries accept no filter or extra parameters; the path is fixed.
		/// </summary>
		public async Task<RestResponse<Contract.RankTypeSummaries>> GetSummaries() {			
			string uri = $"ReferenceData/RankTypes/Summary";
			 var response = await restClient.AtUrl(uri).Get<Contract.RankTypeSummaries>();
			return response;
		}

		/// <summary>
		/// maintenanceMode defaults to false and filter to "readwrite", so both are sent even when
		/// the caller gives neither.
		/// </summary>
		public async Task<RestResponse<Contract.RankType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) {			
			Dictionary<string, object> parameters = new Dictionary<string, object> { {  "filter", filter }, {  "maintenanceMode", maintenanceMode } };
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e=>e.Key,e=>e.Value);
			string uri = $"ReferenceData/RankTypes/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
			 var response = await restClient.AtUrl(uri).Get<Contract.RankType>();
			return response;
		}

		public async Task<RestResponse<Contract.RankType>> Create(Contract.RankType data) {			
			string uri = $"ReferenceData/RankTypes/";
			 var response = await restClient.AtUrl(uri).Post<Contract.RankType, Contract.RankType>(data);
			return response;
		}

		/// <summary>
		/// The id in the path selects the record; Update(3, data) issues a PUT to
		/// ReferenceData/RankTypes/3.
		/// </summary>
		public async Task<RestResponse<Contract.RankType>> Update(int id, Contract.RankType data) {			
			string uri = $"ReferenceData/RankTypes/{id}";
			 var response = await restClient.AtUrl(uri).Put<Contract.RankType, Contract.RankType>(data);
			return response;
		}

		public async Task<RestResponse<NoResponse>> Delete(int id) {			
			string uri = $"ReferenceData/RankTypes/{id}";
			 var response = await restClient.AtUrl(uri).Delete();
			return response;
		}

	}
}
