using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	
	/// <summary>
	/// Sends contribution import set calls at once through the REST client. URIs here are relative,
	/// while the batch facade prefixes the base URL itself.
	/// </summary>
	public class ContributionImportSetsFacade
	{
		
		private IRestClient restClient;

		public ContributionImportSetsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		/// <summary>
		/// Get all Contribution Import Sets.
		/// </summary>
		/// <param name="maintenanceMode">
		/// (IN) Maintenance mode.
		/// </param>
		/// <param name="queryParameters">Any parameters should not have been mapped yet.</param>
		public async Task<RestResponse<ContributionImportSets>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			// maintenanceMode is always sent, even when null. Extra parameters are merged after
			// it.
			Dictionary<string, object> parameters = new Dictionary<string, object> {
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			string uri = $"ReferenceData/ContributionImportSets/{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<ContributionImportSets>();
		}

		/// <summary>
		/// Summaries for all Contribution Import Sets.
		/// </summary>
		public async Task<RestResponse<ContributionImportSetSummaries>> GetSummaries()
		{
			string uri = $"ReferenceData/ContributionImportSets/Summary";
			return await restClient.AtUrl(uri).Get<ContributionImportSetSummaries>();
		}

		/// <summary>
		/// Get Contribution Import Set.
		/// </summary>
		/// <param name="id">
		/// (IN) ImportSetId.
		/// </param>
		/// <param name="maintenanceMode">
		/// (IN) Maintenance mode.
		/// </param>
		/// <param name="queryParameters">Any parameters should not have been mapped yet.</param>
		public async Task<RestResponse<ContributionImportSet>> Get(int id, string maintenanceMode = "false", Dictionary<string, object> queryParameters = null)
		{
			// This Get takes maintenanceMode as a string with a default of "false", while GetAll
			// takes bool?.
			Dictionary<string, object> parameters = new Dictionary<string, object> {
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			string uri = $"ReferenceData/ContributionImportSets/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<ContributionImportSet>();
		}

		/// <summary>
		/// Create a new Contribution Import Set.
		/// </summary>
		/// <param name="data">
		/// (IN) Set details.
		/// </param>
		public async Task<RestResponse<ContributionImportSet>> Create(ContributionImportSet data)
		{
			string uri = $"ReferenceData/ContributionImportSets/";
			return await restClient.AtUrl(uri).Post<ContributionImportSet,ContributionImportSet>(data);
		}

		/// <summary>
		/// Update a Contribution Import Set.
		/// </summary>
		/// <param name="id">
		/// (IN) Unique Contribution Import Set Id.
		/// </param>
		/// <param name="data">
		/// (IN) Set details.
		/// </param>
		public async Task<RestResponse<ContributionImportSet>> Update(int id, ContributionImportSet data)
		{
			string uri = $"ReferenceData/ContributionImportSets/{id}";
			return await restClient.AtUrl(uri).Put<ContributionImportSet,ContributionImportSet>(data);
		}

		/// <summary>
		/// Delete a Contribution Import Set.
		/// </summary>
		/// <param name="id">
		/// (IN) Unique Contribution Import Set Id.
		/// </param>
		public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			string uri = $"ReferenceData/ContributionImportSets/{id}";
			// Delete is not generic; its result type is RestResponse<NoResponse>.
			return await restClient.AtUrl(uri).Delete();
		}
		
	}
}
