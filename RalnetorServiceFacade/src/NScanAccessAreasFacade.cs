using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Direct-call facade for scan access area reference data. Each method builds a path relative
	/// to the client's base address and awaits the call through the shared IRestClient.
	/// </summary>
	public class NScanAccessAreasFacade
	{
		/// <summary>
		/// The client is stored as given and shared by every call. The constructor does not check
		/// it for null, so a null client only fails once a method runs.
		/// </summary>
		private IRestClient restClient;

		public NScanAccessAreasFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// GetAll reference data using an asynchronous request
		/// </summary>
		/// <param name="filter">Value Filters data based on supplied filter option value. Current SecuredWebToken User Permission will be checked if user has read/write access. If not defaults to readonly. Default is "readwrite". (optional)</param>
		/// <param name="maintenanceMode">Value Return edited but unpublished copy. Default is "False". (optional)</param>
		/// <param name="queryParameters">Dictionary of query string parameters and values (where value is a string or object that can be converted to a string). (Optiona)</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.NScanAccessAreas</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.NScanAccessAreas>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			// The fixed keys "filter" and "maintenanceMode" are always sent, even when they hold
			// default values. A null maintenanceMode is still added as an entry, and how it is
			// written into the query is up to QueryStringHelper.
			Dictionary<string, object> parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
			// ToDictionary throws ArgumentException on duplicate keys. A queryParameters entry
			// named "filter" or "maintenanceMode" therefore makes the call throw before any
			// request is sent, instead of overriding the value.
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// The trailing slash comes before the query string. For example, filter "readwrite"
			// and maintenanceMode false give a path like "ReferenceData/NScanAccessAreas/"
			// followed by whatever string BuildQueryStrings returns.
			string uri = "ReferenceData/NScanAccessAreas/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.NScanAccessAreas>();
		}

		/// <summary>
		/// GetSummaries reference data using an asynchronous request
		/// </summary>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.NScanAccessAreaSummaries</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.NScanAccessAreaSummaries>> GetSummaries()
		{
			// The Summary endpoint takes no filter, maintenance or extra query options. Its path
			// has no trailing slash.
			string uri = "ReferenceData/NScanAccessAreas/Summary";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.NScanAccessAreaSummaries>();
		}

		/// <summary>
		/// Get reference data by Id using an asynchronous request
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <param name="filter">Value Filters data based on supplied filter option value. Current SecuredWebToken User Permission will be checked if user has read/write access. If not defaults to readonly. Default is "readwrite". (optional)</param>
		/// <param name="maintenanceMode">Value Return edited but unpublished copy. Default is "False". (optional)</param>
		/// <param name="queryParameters">Dictionary of query string parameters and values (where value is a string or object that can be converted to a string). (Optiona)</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.NScanAccessArea</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.NScanAccessArea>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			// Same fixed keys and duplicate-key rule as GetAll. A caller-supplied "filter" or
			// "maintenanceMode" throws instead of replacing the value.
			Dictionary<string, object> parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// The query string is appended directly after the id with no slash. For example, id 42
			// gives "ReferenceData/NScanAccessAreas/42" followed by the query text.
			string uri = String.Format("ReferenceData/NScanAccessAreas/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.NScanAccessArea>();
		}

		/// <summary>
		/// Create reference data for the given body content using an asynchronous request
		/// </summary>
		/// <param name="data">Value Required Ralnetor.Service.Contract.NScanAccessArea object</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.NScanAccessArea</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.NScanAccessArea>> Create(Ralnetor.Service.Contract.NScanAccessArea data)
		{
			// Create posts to the collection path with a trailing slash. The body is the supplied
			// object and the response is read back as the same contract type.
			string uri = "ReferenceData/NScanAccessAreas/";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.NScanAccessArea, Ralnetor.Service.Contract.NScanAccessArea>(data);
		}

		/// <summary>
		/// Update reference data for the given Id using an asynchronous request
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <param name="data">Value Required Ralnetor.Service.Contract.NScanAccessArea object</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.NScanAccessArea</returns>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.NScanAccessArea>> Update(int id, Ralnetor.Service.Contract.NScanAccessArea data)
		{
			// Update and Delete address the item by id with no query string. The id is formatted
			// with the current culture, which for an int only matters for negative values.
			string uri = String.Format("ReferenceData/NScanAccessAreas/{0}", id);

			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.NScanAccessArea, Ralnetor.Service.Contract.NScanAccessArea>(data);
		}

		/// <summary>
		/// Delete reference data for the given Id using an asynchronous request
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <returns>Task of REST response with Ralnetor.Service.Contract.NoResponse</returns>
		public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
		{
			// The returned response carries NoResponse, so callers can check only the status and
			// not a body.
			string uri = String.Format("ReferenceData/NScanAccessAreas/{0}", id);

			return await restClient.AtUrl(uri).Delete();
		}

	}
}
