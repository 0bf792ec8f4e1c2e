using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Direct calls for performance groups; Update may add or remove performances from the group.
	/// </summary>
	public class PerformanceGroupsFacade
	{
		private IRestClient restClient;
		public PerformanceGroupsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		/// <summary>
		/// Gets all performance groups filtered on superseasons linked in TXN_WWWEVENT
		/// </summary>
		public async Task<RestResponse<PerformanceGroups>> GetAll(int? seasonId = null)
		{
			var parameters = new Dictionary<string, object> { { "seasonId", seasonId } };
			var uri = "TXN/PerformanceGroups/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await this.restClient.AtUrl(uri).Get<PerformanceGroups>();
		}

		/// <summary>
		/// Gets all performance groups filtered on superseasons linked in TXN_WWWEVENT
		/// </summary>
		public async Task<RestResponse<PerformanceGroupSummaries>> GetSummaries(int? seasonId = null)
		{
			var parameters = new Dictionary<string, object> { { "seasonId", seasonId } };
			// Summary is a separate path returning PerformanceGroupSummaries; it takes the same
			// seasonId filter as GetAll.
			var uri = "TXN/PerformanceGroups/Summary" + QueryStringHelper.BuildQueryStrings(parameters);
			return await this.restClient.AtUrl(uri).Get<PerformanceGroupSummaries>();
		}

		/// <summary>
		/// Gets the performance groups and performances by id specified
		/// </summary>
		public async Task<RestResponse<PerformanceGroup>> Get(int id)
		{
			var uri = $"TXN/PerformanceGroups/{id}";
			return await this.restClient.AtUrl(uri).Get<PerformanceGroup>();
		}

		/// <summary>
		/// Creates a performance group linked to the performances supplied
		/// </summary>
		public async Task<RestResponse<PerformanceGroup>> Create(PerformanceGroup data)
		{
			var uri = $"TXN/PerformanceGroups/";
			return await this.restClient.AtUrl(uri).Post<PerformanceGroup, PerformanceGroup>(data);
		}

		/// <summary>
		/// Updates a performance group - the performance group name cannot be updated, and changing the performance ids will result in performances being removed or added to the group
		/// </summary>
		public async Task<RestResponse<PerformanceGroup>> Update(int id, PerformanceGroup performanceGroup)
		{
			var uri = $"TXN/PerformanceGroups/{id}";
			// Per the summary, the name is not changed, and the performance ids sent replace the
			// group's current set.
			return await this.restClient.AtUrl(uri).Put<PerformanceGroup, PerformanceGroup>(performanceGroup);
		}

		/// <summary>
		/// Deletes a performance group
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			var uri = $"TXN/PerformanceGroups/{id}";
			return await this.restClient.AtUrl(uri).Delete();
		}
	}
}
