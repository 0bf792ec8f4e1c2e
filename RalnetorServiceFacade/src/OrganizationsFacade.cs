using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Direct-call facade for organizations. Like order categories, it has maintenanceMode and
	/// extra query parameters but no filter.
	/// </summary>
	public class OrganizationsFacade
	{
		/// <summary>
		/// Shared client, not null-checked.
		/// </summary>
		private IRestClient restClient;

		public OrganizationsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// GetAll reference data using an asynchronous request
		/// </summary>
		/// <param name="maintenanceMode">Value Return edited but unpublished copy. Default is "False". (optional)</param>
		/// <param name="queryParameters">Dictionary of query string parameters and values (where value is a string or object that can be converted to a string). (Optiona)</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.Organizations</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.Organizations>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			// "maintenanceMode" is always sent. Repeating that key in queryParameters makes
			// ToDictionary throw before any call.
			Dictionary<string, object> parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// For example, the default gives "ReferenceData/Organizations/" followed by the query
			// string.
			string uri = "ReferenceData/Organizations/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Organizations>();
		}

		/// <summary>
		/// GetSummaries reference data using an asynchronous request
		/// </summary>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.OrganizationSummaries</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.OrganizationSummaries>> GetSummaries()
		{
			// Summary takes no options and has no trailing slash.
			string uri = "ReferenceData/Organizations/Summary";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.OrganizationSummaries>();
		}

		/// <summary>
		/// Get reference data by Id using an asynchronous request
		/// </summary>
		/// <param name="id">Value Required ID of object to be retrieved</param>
		/// <param name="maintenanceMode">Value Return edited but unpublished copy. Default is "False". (optional)</param>
		/// <param name="queryParameters">Dictionary of query string parameters and values (where value is a string or object that can be converted to a string). (Optiona)</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.Organization</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.Organization>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			// Same duplicate-key rule as GetAll.
			Dictionary<string, object> parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// The query string follows the id with no slash. For example, id 12 gives
			// "ReferenceData/Organizations/12" + query.
			string uri = String.Format("ReferenceData/Organizations/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Organization>();
		}

		/// <summary>
		/// Create reference data for the given body content using an asynchronous request
		/// </summary>
		/// <param name="data">Value Required Ralnetor.Service.Contract.Organization object</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.Organization</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.Organization>> Create(Ralnetor.Service.Contract.Organization data)
		{
			// Create posts the supplied organization to the collection path.
			string uri = "ReferenceData/Organizations/";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Organization, Ralnetor.Service.Contract.Organization>(data);
		}

		/// <summary>
		/// Update reference data for the given Id using an asynchronous request
		/// </summary>
		/// <param name="id">Value Required ID of object to be updated</param>
		/// <param name="data">Value Required Ralnetor.Service.Contract.Organization object</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.Organization</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.Organization>> Update(int id, Ralnetor.Service.Contract.Organization data)
		{
			// Update has no query options. The path id selects the record.
			string uri = String.Format("ReferenceData/Organizations/{0}", id);

			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Organization, Ralnetor.Service.Contract.Organization>(data);
		}

		/// <summary>
		/// Delete reference data for the given Id using an asynchronous request
		/// </summary>
		/// <param name="id">Value Required Unique int value</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.NoResponse</returns>
		public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
		{
			// Delete returns NoResponse, so only the status is meaningful.
			string uri = String.Format("ReferenceData/Organizations/{0}", id);

			return await restClient.AtUrl(uri).Delete();
		}

	}
}
