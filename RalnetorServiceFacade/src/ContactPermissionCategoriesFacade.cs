/*
 * Calls the ContactPermissionCategories endpoints directly and awaits each result, rather than
 * building deferred requests. Each method forms a URI relative to the client's base, adds a query
 * string where it applies, and passes the URI to AtUrl. It then calls the verb method, whose
 * generic arguments give the body and response types. Reads send a filter that defaults to
 * "readwrite" and a maintenance flag, and writes send the entity as the body.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Wrapper class for ContactPermissionCategories DEDs
	/// </summary>
	public class ContactPermissionCategoriesFacade
	{
		/// <summary>
		/// Holds the client that resolves each relative URI and performs every call.
		/// </summary>
		private IRestClient restClient;

		public ContactPermissionCategoriesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public async Task<RestResponse<ContactPermissionCategories>> GetAll(
			string filter = "readwrite",
			bool? maintenanceMode = false,
            Dictionary<string, object> queryParameters = null)
		{
			var parameters = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
			};
            // The merge goes through ToDictionary, which throws ArgumentException when a caller
            // key repeats "filter" or "maintenanceMode", so the defaults cannot be overridden this
            // way.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			var uri = $"ReferenceData/ContactPermissionCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await this.restClient.AtUrl(uri).Get<ContactPermissionCategories>();
		}
		public async Task<RestResponse<ContactPermissionCategorySummaries>> GetSummaries(
			)
		{
			var uri = $"ReferenceData/ContactPermissionCategories/Summary";
			return await this.restClient.AtUrl(uri).Get<ContactPermissionCategorySummaries>();
		}
		public async Task<RestResponse<ContactPermissionCategory>> Get(
			int id,
			string filter = "readwrite",
			string maintenanceMode = "false",
            Dictionary<string, object> queryParameters = null)
		{
			// Here maintenanceMode is a string that defaults to "false" and goes into the query as
			// given; GetAll takes a nullable bool instead.
			var parameters = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
			};
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			var uri = $"ReferenceData/ContactPermissionCategories/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
			return await this.restClient.AtUrl(uri).Get<ContactPermissionCategory>();
		}
		public async Task<RestResponse<ContactPermissionCategory>> Create(
			ContactPermissionCategory data)
		{
			var uri = $"ReferenceData/ContactPermissionCategories/";
			// The same type is used for the posted body and for the deserialized response.
			return await this.restClient.AtUrl(uri).Post<ContactPermissionCategory, ContactPermissionCategory>(data);
		}
		public async Task<RestResponse<ContactPermissionCategory>> Update(
			int id,
			ContactPermissionCategory data)
		{
			var uri = $"ReferenceData/ContactPermissionCategories/{id}";
			return await this.restClient.AtUrl(uri).Put<ContactPermissionCategory, ContactPermissionCategory>(data);
		}
		public async Task<RestResponse<NoResponse>> Delete(
			int id)
		{
			var uri = $"ReferenceData/ContactPermissionCategories/{id}";
			// Delete takes no type argument and yields a NoResponse result.
			return await this.restClient.AtUrl(uri).Delete();
		}
	}
}
