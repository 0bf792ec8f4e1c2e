using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Wraps the ResearchTypes endpoints and sends each call at once. GetAll and Get add an access
	/// filter on top of maintenance mode.
	/// </summary>
	public class ResearchTypesFacade
	{
		private IRestClient restClient;
		public ResearchTypesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Request Research Types
		/// </summary>
		/// <param name="filter">Optional property to filter by the current user's access</param>
		/// <param name="maintenanceMode">flag to set edit mode for data that is returned</param>
		public async Task<RestResponse<ResearchTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			// filter defaults to "readwrite", so callers get the write-filtered set unless they
			// pass another value. Both defaults are always sent.
			var parameters = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};

			// Extra keys are appended. Repeating "filter" or "maintenanceMode" makes ToDictionary
			// throw ArgumentException.
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			string uri = "ReferenceData/ResearchTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<ResearchTypes>();
		}

		/// <summary>
		/// Request All Research Types for autocompletes and dropdown options
		/// </summary>
		public async Task<RestResponse<ResearchTypeSummaries>> GetSummaries()
		{
			// No filter here, so the summary list is not narrowed by access.
			string uri = "ReferenceData/ResearchTypes/Summary";
			return await restClient.AtUrl(uri).Get<ResearchTypeSummaries>();
		}

		/// <summary>
		/// Request Research Type by ID
		/// </summary>
		/// <param name="id">unique identifier for Research Type</param>
		/// <param name="filter">Optional property to filter by the current user's access</param>
		/// <param name="maintenanceMode">flag to set edit mode for data that is returned</param>
		public async Task<RestResponse<ResearchType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			// Same defaults as GetAll, so a single fetch honours the same filter.
			var parameters = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};

			// The duplicate-key rule applies: neither default can be overridden here.
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// The id is placed before the query string, e.g. "ReferenceData/ResearchTypes/5" plus
			// the built query.
			string uri = $"ReferenceData/ResearchTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<ResearchType>();
		}

		/// <summary>
		/// Create new Research Type
		/// </summary>
		/// <param name="data">researchtype to be added</param>
		public async Task<RestResponse<ResearchType>> Create(ResearchType data)
		{
			// POST to the collection creates the type. The response echoes the stored record.
			string uri = "ReferenceData/ResearchTypes/";
			return await restClient.AtUrl(uri).Post<ResearchType, ResearchType>(data);
		}

		/// <summary>
		/// Update existing Research Type
		/// </summary>
		/// <param name="id">unique identifier for Research Type</param>
		/// <param name="data">researchtype to be updated</param>
		public async Task<RestResponse<ResearchType>> Update(int id, ResearchType data)
		{
			// The path id selects the record to replace.
			string uri = $"ReferenceData/ResearchTypes/{id}";
			return await restClient.AtUrl(uri).Put<ResearchType, ResearchType>(data);
		}

		/// <summary>
		/// Delete Research Type by ID
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			// A success returns no body.
			string uri = $"ReferenceData/ResearchTypes/{id}";
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
