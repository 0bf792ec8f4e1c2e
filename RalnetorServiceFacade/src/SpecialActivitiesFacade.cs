/*
 * Wraps the CRM/SpecialActivities REST endpoints as typed async calls. Each builds a relative path
 * and awaits the matching verb on restClient.AtUrl, with the injected client as the only shared
 * state.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class SpecialActivitiesFacade
	{
		private IRestClient restClient;

		public SpecialActivitiesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Both filters go into the dictionary, and BuildQueryStrings decides how a null
		/// includeAffiliations appears. Its output is appended after the trailing slash.
		/// </summary>
		public async Task<RestResponse<SpecialActivities>> GetAll(int constituentId, bool? includeAffiliations = null)
		{
			var parameters = new Dictionary<string, object>
			{
				{ "constituentId" , constituentId },
				{ "includeAffiliations" , includeAffiliations },
			};
			var uri = $"CRM/SpecialActivities/{parameters.BuildQueryStrings()}";
			return await restClient.AtUrl(uri).Get<SpecialActivities>();
		}

		public async Task<RestResponse<SpecialActivity>> Get(int specialActivityId)
		{
			var uri = $"CRM/SpecialActivities/{specialActivityId}";
			return await restClient.AtUrl(uri).Get<SpecialActivity>();
		}

		public async Task<RestResponse<SpecialActivity>> Create(SpecialActivity specialActivity)
		{
			var uri = $"CRM/SpecialActivities/";
			return await restClient.AtUrl(uri).Post<SpecialActivity, SpecialActivity>(specialActivity);
		}

		/// <summary>
		/// The id sits only in the path and is not compared here with any id inside
		/// specialActivity.
		/// </summary>
		public async Task<RestResponse<SpecialActivity>> Update(int specialActivityId, SpecialActivity specialActivity)
		{
			var uri = $"CRM/SpecialActivities/{specialActivityId}";
			return await restClient.AtUrl(uri).Put<SpecialActivity, SpecialActivity>(specialActivity);
		}

		public async Task<RestResponse<NoResponse>> Delete(int specialActivityId)
		{
			var uri = $"CRM/SpecialActivities/{specialActivityId}";
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
