using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Wraps the ResourceCategories endpoints and sends each call at once. It takes the same
	/// maintenanceMode and extra-parameter shape as RelationshipCategoriesFacade.
	/// </summary>
	public class ResourceCategoriesFacade
	{
		private IRestClient restClient;
		public ResourceCategoriesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Request All Resource Categories
		/// </summary>
		/// <param name="maintenanceMode">flag to set edit mode for data that is returned</param>
		public async Task<RestResponse<ResourceCategories>> GetAll(bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			// maintenanceMode is always sent, false by default.
			var parameters = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode },
			};

			// Appended keys must not repeat "maintenanceMode", or ToDictionary throws
			// ArgumentException.
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// The trailing slash precedes the query string on the collection path.
			string uri = "ReferenceData/ResourceCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<ResourceCategories>();
		}

		/// <summary>
		/// Request All Resource Categories for autocompletes and dropdown options
		/// </summary>
		public async Task<RestResponse<ResourceCategorySummaries>> GetSummaries()
		{
			// The summary list takes no parameters.
			string uri = "ReferenceData/ResourceCategories/Summary";
			return await restClient.AtUrl(uri).Get<ResourceCategorySummaries>();
		}

		/// <summary>
		/// Request Resource Category by ID
		/// </summary>
		/// <param name="id">unique identifier for Resource Category</param>
		/// <param name="maintenanceMode">flag to set edit mode for data that is returned</param>
		public async Task<RestResponse<ResourceCategory>> Get(int id, bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			var parameters = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode },
			};

			// The duplicate-key rule is the same as in GetAll.
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// The id goes into the path without a range check.
			string uri = $"ReferenceData/ResourceCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<ResourceCategory>();
		}

		/// <summary>
		/// Create new Resource Category
		/// </summary>
		/// <param name="data">resource category to be added</param>
		public async Task<RestResponse<ResourceCategory>> Create(ResourceCategory data)
		{
			// POST to the collection creates the category and returns the stored copy.
			string uri = "ReferenceData/ResourceCategories/";
			return await restClient.AtUrl(uri).Post<ResourceCategory, ResourceCategory>(data);
		}

		/// <summary>
		/// Update existing Resource Category
		/// </summary>
		/// <param name="id">unique identifier for Resource Category</param>
		/// <param name="data">resource category to be updated</param>
		public async Task<RestResponse<ResourceCategory>> Update(int id, ResourceCategory data)
		{
			// The path id selects the record. An id inside data is not consulted here.
			string uri = $"ReferenceData/ResourceCategories/{id}";
			return await restClient.AtUrl(uri).Put<ResourceCategory, ResourceCategory>(data);
		}

		/// <summary>
		/// Delete Resource Category by ID
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			// A success returns NoResponse, with no body.
			string uri = $"ReferenceData/ResourceCategories/{id}";
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
