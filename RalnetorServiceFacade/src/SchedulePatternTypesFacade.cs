/*
 * Calls the schedule pattern types reference-data endpoints directly and awaits a typed
 * RestResponse from each one. Each method builds a path relative to the client, with no base URL
 * joined here, and passes it to restClient.AtUrl and then to the verb call that matches the
 * operation. Only maintenanceMode is sent by default; there is no filter parameter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
	public class SchedulePatternTypesFacade {
		private IRestClient restClient;

		public SchedulePatternTypesFacade(IRestClient restClient) {
			this.restClient = restClient;
		}

		/// <summary>
		/// maintenanceMode is nullable, defaults to false and is always the first key in the query.
		/// </summary>
		public async Task<RestResponse<SchedulePatternTypes>> GetAll (bool? maintenanceMode = false, Dictionary<string, dynamic> queryParameters = null) {

			var parameters = new Dictionary<string, dynamic>() {{"maintenanceMode",maintenanceMode}};
			// ToDictionary throws ArgumentException when queryParameters contains maintenanceMode
			// again, so that key cannot be overridden here.
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters)
					.ToDictionary(pair => pair.Key, pair => pair.Value);
string uri = "ReferenceData/SchedulePatternTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<SchedulePatternTypes>();
		}

		public async Task<RestResponse<SchedulePatternTypeSummaries>> GetSummaries () {
			string uri = "ReferenceData/SchedulePatternTypes/Summary";
			return await restClient.AtUrl(uri).Get<SchedulePatternTypeSummaries>();
		}

		public async Task<RestResponse<SchedulePatternType>> Get (int id, bool? maintenanceMode = false, Dictionary<string, dynamic> queryParameters = null) {

			var parameters = new Dictionary<string, dynamic>() {{"maintenanceMode",maintenanceMode}};
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters)
					.ToDictionary(pair => pair.Key, pair => pair.Value);
// An id of 3 gives ReferenceData/SchedulePatternTypes/3 followed directly by the query string.
string uri = $"ReferenceData/SchedulePatternTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<SchedulePatternType>();
		}

		public async Task<RestResponse<SchedulePatternType>> Create (SchedulePatternType data) {
			string uri = "ReferenceData/SchedulePatternTypes/";
			// Post sends data as the body and reads the response as SchedulePatternType as well.
			return await restClient.AtUrl(uri).Post<SchedulePatternType,SchedulePatternType>(data);
		}

		public async Task<RestResponse<SchedulePatternType>> Update (int id, SchedulePatternType data) {
			string uri = $"ReferenceData/SchedulePatternTypes/{id}";
			return await restClient.AtUrl(uri).Put<SchedulePatternType,SchedulePatternType>(data);
		}

		public async Task<RestResponse<NoResponse>> Delete (int id) {
			string uri = $"ReferenceData/SchedulePatternTypes/{id}";
			// Delete is called without type arguments and yields RestResponse<NoResponse>.
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
