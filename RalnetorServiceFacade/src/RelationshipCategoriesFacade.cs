using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Wraps the RelationshipCategories reference-data endpoints and sends each call at once
	/// through the injected client. URIs are relative, so the client supplies the base address.
	/// </summary>
	public class RelationshipCategoriesFacade
	{
		/// <summary>
		/// Every call goes through this client. It is stored without a null check, so a null client
		/// fails only at the first call.
		/// </summary>
		private IRestClient restClient;
		public RelationshipCategoriesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Request All Relationship Categories
		/// </summary>
		/// <param name="maintenanceMode">flag to set edit mode for data that is returned</param>
		public async Task<RestResponse<RelationshipCategories>> GetAll(bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			// maintenanceMode is always sent first. When it is null, what gets emitted depends on
			// QueryStringHelper.
			var parameters = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode },
			};

			// Caller parameters are appended after the defaults. ToDictionary throws
			// ArgumentException on a duplicate key, so passing "maintenanceMode" again here throws
			// instead of overriding the default.
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// The trailing slash stays before the query string, e.g.
			// "ReferenceData/RelationshipCategories/" plus the built query.
			string uri = "ReferenceData/RelationshipCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<RelationshipCategories>();
		}

		/// <summary>
		/// Request All Relationship Categories for autocompletes and dropdown options
		/// </summary>
		public async Task<RestResponse<RelationshipCategorySummaries>> GetSummaries()
		{
			// This call takes no parameters, so the summary list ignores maintenance mode.
			string uri = "ReferenceData/RelationshipCategories/Summary";
			return await restClient.AtUrl(uri).Get<RelationshipCategorySummaries>();
		}

		/// <summary>
		/// Request Relationship Category by ID
		/// </summary>
		/// <param name="id">unique identifier for Relationship Category</param>
		/// <param name="maintenanceMode">flag to set edit mode for data that is returned</param>
		public async Task<RestResponse<RelationshipCategory>> Get(int id, bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			var parameters = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode },
			};

			// Same merge rule as GetAll: a key already set above makes ToDictionary throw.
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// The id goes straight into the path with no range check, so 0 or a negative id is
			// sent as is.
			string uri = $"ReferenceData/RelationshipCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<RelationshipCategory>();
		}

		/// <summary>
		/// Create new Relationship Category
		/// </summary>
		/// <param name="data">relationship category to be added</param>
		public async Task<RestResponse<RelationshipCategory>> Create(RelationshipCategory data)
		{
			// The trailing slash matches GetAll's collection path. POST to the collection creates
			// the record, and the server's copy comes back.
			string uri = "ReferenceData/RelationshipCategories/";
			return await restClient.AtUrl(uri).Post<RelationshipCategory, RelationshipCategory>(data);
		}

		/// <summary>
		/// Update existing Relationship Category
		/// </summary>
		/// <param name="id">unique identifier for Relationship Category</param>
		/// <param name="data">relationship category to be updated</param>
		public async Task<RestResponse<RelationshipCategory>> Update(int id, RelationshipCategory data)
		{
			// PUT targets the id in the path, not any id inside data, so the two can disagree.
			string uri = $"ReferenceData/RelationshipCategories/{id}";
			return await restClient.AtUrl(uri).Put<RelationshipCategory, RelationshipCategory>(data);
		}

		/// <summary>
		/// Delete Relationship Category by ID
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			string uri = $"ReferenceData/RelationshipCategories/{id}";
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
