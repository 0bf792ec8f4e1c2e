using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	
	/// <summary>
	/// Sends control group calls at once, using URIs relative to the REST client's base URL.
	/// </summary>
	public class ControlGroupsFacade
	{
		
		private IRestClient restClient;

		public ControlGroupsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		/// <summary>
		/// Get a list of all Control Groups.
		/// </summary>
		/// <param name="maintenanceMode">
		/// (IN) Show maintenance mode records for maintenance form.
		/// </param>
		/// <param name="queryParameters">Any parameters should not have been mapped yet.</param>
		public async Task<RestResponse<ControlGroups>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			// maintenanceMode defaults to false and is always part of the query, including when it
			// is null.
			Dictionary<string, object> parameters = new Dictionary<string, object> {
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			string uri = $"ReferenceData/ControlGroups/{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<ControlGroups>();
		}

		/// <summary>
		/// Get Summaries for all Control Groups.
		/// </summary>
		public async Task<RestResponse<ControlGroupSummaries>> GetSummaries()
		{
			string uri = $"ReferenceData/ControlGroups/Summary";
			return await restClient.AtUrl(uri).Get<ControlGroupSummaries>();
		}

		/// <summary>
		/// Get details for a Control Group.
		/// </summary>
		/// <param name="id">
		/// (IN) id.
		/// </param>
		/// <param name="maintenanceMode">
		/// (IN) Show maintenance mode records for maintenance form.
		/// </param>
		/// <param name="queryParameters">Any parameters should not have been mapped yet.</param>
		public async Task<RestResponse<ControlGroup>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			// Unlike the import set Get, maintenanceMode here is bool?, matching GetAll.
			Dictionary<string, object> parameters = new Dictionary<string, object> {
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			string uri = $"ReferenceData/ControlGroups/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<ControlGroup>();
		}

		/// <summary>
		/// Add a Control Group.
		/// </summary>
		/// <param name="data">
		/// (IN) Control Group.
		/// </param>
		public async Task<RestResponse<ControlGroup>> Create(ControlGroup data)
		{
			string uri = $"ReferenceData/ControlGroups/";
			return await restClient.AtUrl(uri).Post<ControlGroup,ControlGroup>(data);
		}

		/// <summary>
		/// Update a Control Group.
		/// </summary>
		/// <param name="id">
		/// (IN) id.
		/// </param>
		/// <param name="data">
		/// (IN) Control Group.
		/// </param>
		public async Task<RestResponse<ControlGroup>> Update(int id, ControlGroup data)
		{
			string uri = $"ReferenceData/ControlGroups/{id}";
			// The id in the path chooses the record to update; the body in data is sent unchanged.
			return await restClient.AtUrl(uri).Put<ControlGroup,ControlGroup>(data);
		}

		/// <summary>
		/// Delete a Control Group.
		/// </summary>
		/// <param name="id">
		/// (IN) id.
		/// </param>
		public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			string uri = $"ReferenceData/ControlGroups/{id}";
			return await restClient.AtUrl(uri).Delete();
		}
		
	}
}
