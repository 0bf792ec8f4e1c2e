/*
 * Calls the seasons reference-data endpoints directly and awaits a typed RestResponse from each.
 * Each method builds a path relative to the client and chains restClient.AtUrl with the matching
 * verb. Unlike the schedule facades, reads send a filter as well as maintenanceMode.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
	public class SeasonsFacade {
		private IRestClient restClient;

		public SeasonsFacade(IRestClient restClient) {
			this.restClient = restClient;
		}

		/// <summary>
		/// filter defaults to readwrite and maintenanceMode to false, and both are always put in
		/// the query.
		/// </summary>
		public async Task<RestResponse<Seasons>> GetAll (string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, dynamic> queryParameters = null) {

			var parameters = new Dictionary<string, dynamic>() {{"filter",filter},{"maintenanceMode",maintenanceMode}};
			// A repeated filter or maintenanceMode key in queryParameters makes ToDictionary throw
			// ArgumentException.
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters)
					.ToDictionary(pair => pair.Key, pair => pair.Value);
string uri = "ReferenceData/Seasons/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Seasons>();
		}

		public async Task<RestResponse<SeasonSummaries>> GetSummaries () {
			string uri = "ReferenceData/Seasons/Summary";
			return await restClient.AtUrl(uri).Get<SeasonSummaries>();
		}

		public async Task<RestResponse<Season>> Get (int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, dynamic> queryParameters = null) {

			var parameters = new Dictionary<string, dynamic>() {{"filter",filter},{"maintenanceMode",maintenanceMode}};
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters)
					.ToDictionary(pair => pair.Key, pair => pair.Value);
// For id 2 the path is ReferenceData/Seasons/2 followed directly by the query string.
string uri = $"ReferenceData/Seasons/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<Season>();
		}

		public async Task<RestResponse<Season>> Create (Season data) {
			string uri = "ReferenceData/Seasons/";
			// Season is both the posted body type and the response type.
			return await restClient.AtUrl(uri).Post<Season,Season>(data);
		}

		public async Task<RestResponse<Season>> Update (int id, Season data) {
			string uri = $"ReferenceData/Seasons/{id}";
			return await restClient.AtUrl(uri).Put<Season,Season>(data);
		}

		public async Task<RestResponse<NoResponse>> Delete (int id) {
			string uri = $"ReferenceData/Seasons/{id}";
			// Delete takes no type arguments and returns RestResponse<NoResponse>.
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
