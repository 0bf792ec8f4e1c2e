/*
 * Sends requests to the ContactPermissionTypes endpoints through the stored client and awaits each
 * response. Each method forms a URI relative to the client's base, adds a query string where
 * parameters apply, and calls AtUrl followed by the verb method. The verb method's generic
 * arguments name the body and response types. Besides the standard reads and writes,
 * GetForProductionSeasons selects types by production season, taking the season ids as a single
 * string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Wrapper class for ContactPermissionTypes DEDs
	/// </summary>
	public class ContactPermissionTypesFacade
	{
		/// <summary>
		/// The client resolves each relative URI and performs the call.
		/// </summary>
		private IRestClient restClient;

		public ContactPermissionTypesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public async Task<RestResponse<ContactPermissionTypes>> GetAll(
			string filter = "readwrite",
			bool? maintenanceMode = false,
            Dictionary<string, object> queryParameters = null)
		{
			var parameters = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
			};
            // A caller key that repeats "filter" or "maintenanceMode" makes ToDictionary throw
            // ArgumentException instead of replacing the default.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			var uri = $"ReferenceData/ContactPermissionTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await this.restClient.AtUrl(uri).Get<ContactPermissionTypes>();
		}
		public async Task<RestResponse<ContactPermissionTypes>> GetForProductionSeasons(
			string productionSeasonIds)
		{
			// productionSeasonIds is sent as one query value, exactly as given, and this route
			// adds no filter, maintenance flag or caller parameters.
			var parameters = new Dictionary<string, object>
			{
				{ "productionSeasonIds", productionSeasonIds }
			};
			// No slash separates this route from the query string, unlike GetAll, whose route ends
			// in one.
			var uri = $"ReferenceData/ContactPermissionTypes/ByProductionSeason" + QueryStringHelper.BuildQueryStrings(parameters);
			return await this.restClient.AtUrl(uri).Get<ContactPermissionTypes>();
		}
		public async Task<RestResponse<ContactPermissionTypeSummaries>> GetSummaries(
			)
		{
			var uri = $"ReferenceData/ContactPermissionTypes/Summary";
			return await this.restClient.AtUrl(uri).Get<ContactPermissionTypeSummaries>();
		}
		public async Task<RestResponse<ContactPermissionType>> Get(
			int id,
			string filter = "readwrite",
			bool? maintenanceMode = false,
            Dictionary<string, object> queryParameters = null)
		{
			// Unlike in the categories facade, maintenanceMode is a nullable bool here as well.
			var parameters = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
			};
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			var uri = $"ReferenceData/ContactPermissionTypes/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
			return await this.restClient.AtUrl(uri).Get<ContactPermissionType>();
		}
		public async Task<RestResponse<ContactPermissionType>> Create(
			ContactPermissionType data)
		{
			var uri = $"ReferenceData/ContactPermissionTypes/";
			return await this.restClient.AtUrl(uri).Post<ContactPermissionType, ContactPermissionType>(data);
		}
		public async Task<RestResponse<ContactPermissionType>> Update(
			int id,
			ContactPermissionType data)
		{
			var uri = $"ReferenceData/ContactPermissionTypes/{id}";
			return await this.restClient.AtUrl(uri).Put<ContactPermissionType, ContactPermissionType>(data);
		}
		public async Task<RestResponse<NoResponse>> Delete(
			int id)
		{
			var uri = $"ReferenceData/ContactPermissionTypes/{id}";
			// Delete is untyped and yields a NoResponse result.
			return await this.restClient.AtUrl(uri).Delete();
		}
	}
}
