using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Wraps the ReportUserGroups endpoints and sends each call at once. Unlike the other facades,
	/// none of these calls take maintenanceMode or extra query parameters.
	/// </summary>
	public class ReportUserGroupsFacade
	{
		private IRestClient restClient;
		public ReportUserGroupsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Request Resource All Report User Groups
		/// </summary>
		public async Task<RestResponse<ReportUserGroups>> GetAll()
		{
			// No query string is built, so the URI is fixed.
			string uri = "ReferenceData/ReportUserGroups/";
			return await restClient.AtUrl(uri).Get<ReportUserGroups>();
		}

		/// <summary>
		/// Request All Report User Groups
		/// </summary>
		public async Task<RestResponse<ReportUserGroupSummaries>> GetSummaries()
		{
			string uri = "ReferenceData/ReportUserGroups/Summary";
			return await restClient.AtUrl(uri).Get<ReportUserGroupSummaries>();
		}

		/// <summary>
		/// Request Resource ReportUserGroup by ID
		/// </summary>
		/// <param name="id">unique identifier for Report User Group</param>
		public async Task<RestResponse<ReportUserGroup>> Get(int id)
		{
			// The id is put into the path without validation.
			string uri = $"ReferenceData/ReportUserGroups/{id}";
			return await restClient.AtUrl(uri).Get<ReportUserGroup>();
		}

		/// <summary>
		/// Create new Report User Group
		/// </summary>
		/// <param name="data">reportusergroup to be added</param>
		public async Task<RestResponse<ReportUserGroup>> Create(ReportUserGroup data)
		{
			// POST to the collection path with its trailing slash creates the group.
			string uri = "ReferenceData/ReportUserGroups/";
			return await restClient.AtUrl(uri).Post<ReportUserGroup, ReportUserGroup>(data);
		}

		/// <summary>
		/// Update existing Report User Group
		/// </summary>
		/// <param name="id">unique identifier for Report User Group</param>
		/// <param name="data">reportusergroup to be updated</param>
		public async Task<RestResponse<ReportUserGroup>> Update(int id, ReportUserGroup data)
		{
			// The path id decides which group is updated, whatever id data holds.
			string uri = $"ReferenceData/ReportUserGroups/{id}";
			return await restClient.AtUrl(uri).Put<ReportUserGroup, ReportUserGroup>(data);
		}

		/// <summary>
		/// Delete Report User Group by ID
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			// Delete returns NoResponse, so a success carries no body.
			string uri = $"ReferenceData/ReportUserGroups/{id}";
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
