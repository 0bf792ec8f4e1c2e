using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Direct-call facade for order categories. It takes maintenanceMode and extra query parameters
	/// but has no filter option.
	/// </summary>
	public class OrderCategoriesFacade
	{
		/// <summary>
		/// Shared client, not null-checked.
		/// </summary>
		private IRestClient restClient;

		public OrderCategoriesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// GetAll reference data using an asynchronous request
		/// </summary>
		/// <param name="maintenanceMode">Value Return edited but unpublished copy. Default is "False". (optional)</param>
		/// <param name="queryParameters">Dictionary of query string parameters and values (where value is a string or object that can be converted to a string). (Optiona)</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.OrderCategories</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.OrderCategories>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			// Only "maintenanceMode" is fixed. A queryParameters entry with that key makes
			// ToDictionary throw ArgumentException, while a "filter" key is allowed and passed
			// through.
			Dictionary<string, object> parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// For example, maintenanceMode false gives "ReferenceData/OrderCategories/" followed
			// by BuildQueryStrings' output.
			string uri = "ReferenceData/OrderCategories/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.OrderCategories>();
		}

		/// <summary>
		/// GetSummaries reference data using an asynchronous request
		/// </summary>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.OrderCategorySummaries</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.OrderCategorySummaries>> GetSummaries()
		{
			// The Summary path takes no options.
			string uri = "ReferenceData/OrderCategories/Summary";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.OrderCategorySummaries>();
		}

		/// <summary>
		/// Get reference data by Id using an asynchronous request
		/// </summary>
		/// <param name="id">Value Required ID of object to be retrieved</param>
		/// <param name="maintenanceMode">Value Return edited but unpublished copy. Default is "False". (optional)</param>
		/// <param name="queryParameters">Dictionary of query string parameters and values (where value is a string or object that can be converted to a string). (Optiona)</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.OrderCategory</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.OrderCategory>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			// Same rule as GetAll: only a duplicate "maintenanceMode" key throws.
			Dictionary<string, object> parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// The query string follows the id directly. For example, id 3 gives
			// "ReferenceData/OrderCategories/3" + query.
			string uri = String.Format("ReferenceData/OrderCategories/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.OrderCategory>();
		}

		/// <summary>
		/// Create reference data for the given body content using an asynchronous request
		/// </summary>
		/// <param name="data">Value Required Ralnetor.Service.Contract.OrderCategory object</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.OrderCategory</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.OrderCategory>> Create(Ralnetor.Service.Contract.OrderCategory data)
		{
			// Create posts the supplied object to the collection path with a trailing slash.
			string uri = "ReferenceData/OrderCategories/";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.OrderCategory, Ralnetor.Service.Contract.OrderCategory>(data);
		}

		/// <summary>
		/// Update reference data for the given Id using an asynchronous request
		/// </summary>
		/// <param name="id">Value Required ID of object to be updated</param>
		/// <param name="data">Value Required Ralnetor.Service.Contract.OrderCategory object</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.OrderCategory</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.OrderCategory>> Update(int id, Ralnetor.Service.Contract.OrderCategory data)
		{
			// Update sends no query string. The id is in the path only.
			string uri = String.Format("ReferenceData/OrderCategories/{0}", id);

			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.OrderCategory, Ralnetor.Service.Contract.OrderCategory>(data);
		}

		/// <summary>
		/// Delete reference data for the given Id using an asynchronous request
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.NoResponse</returns>
		public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
		{
			// Delete returns NoResponse.
			string uri = String.Format("ReferenceData/OrderCategories/{0}", id);

			return await restClient.AtUrl(uri).Delete();
		}

	}
}
