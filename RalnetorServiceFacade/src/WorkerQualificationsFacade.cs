/*
 * Wraps the CRM/WorkerQualifications REST endpoints as typed async calls. Each builds a relative
 * path and awaits the matching verb on restClient.AtUrl, with the injected client as the only
 * shared state.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class WorkerQualificationsFacade
	{
		private IRestClient restClient;

		public WorkerQualificationsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// constituentIds goes into the dictionary as one string and is not split or joined here.
		/// includeAffiliations defaults to null.
		/// </summary>
		public async Task<RestResponse<WorkerQualifications>> GetAll(string constituentIds, bool? includeAffiliations = null)
		{
			var parameters = new Dictionary<string, object>
			{
				{ "constituentIds" , constituentIds },
				{ "includeAffiliations" , includeAffiliations },
			};
			var uri = $"CRM/WorkerQualifications/{parameters.BuildQueryStrings()}";
			return await restClient.AtUrl(uri).Get<WorkerQualifications>();
		}

		public async Task<RestResponse<WorkerQualification>> Get(int workerQualificationId)
		{
			var uri = $"CRM/WorkerQualifications/{workerQualificationId}";
			return await restClient.AtUrl(uri).Get<WorkerQualification>();
		}

		public async Task<RestResponse<WorkerQualification>> Create(WorkerQualification workerQualification)
		{
			var uri = $"CRM/WorkerQualifications/";
			return await restClient.AtUrl(uri).Post<WorkerQualification, WorkerQualification>(workerQualification);
		}

		/// <summary>
		/// The id lives only in the path, and the body is sent as given without any comparison of
		/// ids.
		/// </summary>
		public async Task<RestResponse<WorkerQualification>> Update(int workerQualificationId, WorkerQualification workerQualification)
		{
			var uri = $"CRM/WorkerQualifications/{workerQualificationId}";
			return await restClient.AtUrl(uri).Put<WorkerQualification, WorkerQualification>(workerQualification);
		}

		public async Task<RestResponse<NoResponse>> Delete(int workerQualificationId)
		{
			var uri = $"CRM/WorkerQualifications/{workerQualificationId}";
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
