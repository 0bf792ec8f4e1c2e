using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Sends calls for user groups assigned to control groups. No method takes query parameters or
	/// a maintenance mode.
	/// </summary>
	public class ControlGroupUserGroupsFacade
	{
		
		private IRestClient restClient;

		public ControlGroupUserGroupsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		/// <summary>
		/// Get a list of all User Groups assigned to the Control Groups.
		/// </summary>
		public async Task<RestResponse<ControlGroupUserGroups>> GetAll()
		{
			// The list URI keeps the trailing slash, while the Summary and id URIs have none.
			string uri = $"ReferenceData/ControlGroupUserGroups/";
			return await restClient.AtUrl(uri).Get<ControlGroupUserGroups>();
		}

		/// <summary>
		/// Get a list of User Group summaries for a Control Group.
		/// </summary>
		public async Task<RestResponse<ControlGroupUserGroupSummaries>> GetSummaries()
		{
			string uri = $"ReferenceData/ControlGroupUserGroups/Summary";
			return await restClient.AtUrl(uri).Get<ControlGroupUserGroupSummaries>();
		}

		/// <summary>
		/// Gets a User Group assigned to a Control Group.
		/// </summary>
		/// <param name="id">
		/// (IN) UserGroupId.
		/// </param>
		public async Task<RestResponse<ControlGroupUserGroup>> Get(int id)
		{
			// The id is a user group id, so the URI is ".../ControlGroupUserGroups/{UserGroupId}".
			string uri = $"ReferenceData/ControlGroupUserGroups/{id}";
			return await restClient.AtUrl(uri).Get<ControlGroupUserGroup>();
		}

		/// <summary>
		/// Create a User Group for a Control Group.
		/// </summary>
		/// <param name="data">
		/// (IN) ControlGroupUserGroup.
		/// </param>
		public async Task<RestResponse<ControlGroupUserGroup>> Create(ControlGroupUserGroup data)
		{
			string uri = $"ReferenceData/ControlGroupUserGroups/";
			return await restClient.AtUrl(uri).Post<ControlGroupUserGroup,ControlGroupUserGroup>(data);
		}

		/// <summary>
		/// Update a User Group for a Control Group.
		/// </summary>
		/// <param name="id">
		/// (IN) UserGroupId.
		/// </param>
		/// <param name="data">
		/// (IN) ControlGroupUserGroup.
		/// </param>
		public async Task<RestResponse<ControlGroupUserGroup>> Update(int id, ControlGroupUserGroup data)
		{
			// The id in the path selects the assignment to update; data is sent as given.
			string uri = $"ReferenceData/ControlGroupUserGroups/{id}";
			return await restClient.AtUrl(uri).Put<ControlGroupUserGroup,ControlGroupUserGroup>(data);
		}

		/// <summary>
		/// Delete a User Group for a Control Group.
		/// </summary>
		/// <param name="id">
		/// (IN) UserGroupId.
		/// </param>
		public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			string uri = $"ReferenceData/ControlGroupUserGroups/{id}";
			return await restClient.AtUrl(uri).Delete();
		}
		
	}
}
