/*
 * Calls the schedule types reference-data endpoints and awaits a typed RestResponse from each.
 * Each method makes a path relative to the client and chains restClient.AtUrl with the matching
 * verb. Reads send maintenanceMode, defaulting to false, plus any extra query keys, and writes
 * send the ScheduleType as the body.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
	public class ScheduleTypesFacade {
		private IRestClient restClient;

		public ScheduleTypesFacade(IRestClient restClient) {
			this.restClient = restClient;
		}

		public async Task<RestResponse<ScheduleTypes>> GetAll (bool? maintenanceMode = false, Dictionary<string, dynamic> queryParameters = null) {

			var parameters = new Dictionary<string, dynamic>() {{"maintenanceMode",maintenanceMode}};
			// Extra keys are appended after maintenanceMode, and a repeated maintenanceMode key
			// makes ToDictionary throw ArgumentException.
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters)
					.ToDictionary(pair => pair.Key, pair => pair.Value);
// The query string output goes straight after the trailing slash.
string uri = "ReferenceData/ScheduleTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<ScheduleTypes>();
		}

		public async Task<RestResponse<ScheduleTypeSummaries>> GetSummaries () {
			string uri = "ReferenceData/ScheduleTypes/Summary";
			return await restClient.AtUrl(uri).Get<ScheduleTypeSummaries>();
		}

		public async Task<RestResponse<ScheduleType>> Get (int id, bool? maintenanceMode = false, Dictionary<string, dynamic> queryParameters = null) {

			var parameters = new Dictionary<string, dynamic>() {{"maintenanceMode",maintenanceMode}};
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters)
					.ToDictionary(pair => pair.Key, pair => pair.Value);
// For id 4 the path becomes ReferenceData/ScheduleTypes/4 followed by the query string.
string uri = $"ReferenceData/ScheduleTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<ScheduleType>();
		}

		public async Task<RestResponse<ScheduleType>> Create (ScheduleType data) {
			string uri = "ReferenceData/ScheduleTypes/";
			// The request body and the parsed response are both ScheduleType.
			return await restClient.AtUrl(uri).Post<ScheduleType,ScheduleType>(data);
		}

		public async Task<RestResponse<ScheduleType>> Update (int id, ScheduleType data) {
			string uri = $"ReferenceData/ScheduleTypes/{id}";
			return await restClient.AtUrl(uri).Put<ScheduleType,ScheduleType>(data);
		}

		public async Task<RestResponse<NoResponse>> Delete (int id) {
			string uri = $"ReferenceData/ScheduleTypes/{id}";
			// Delete takes no type arguments, and the result is RestResponse<NoResponse>.
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
