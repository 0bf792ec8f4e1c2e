/*
 * Looks up users and changes passwords through Security/Users/ routes. Lookups by directory name
 * or by group are sent as query parameters on fixed routes, while Get and ChangePassword put
 * userName into the path. Each method awaits one call on the shared rest client and returns its
 * typed response.
 */
using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	public class UsersFacade
	{
		private IRestClient restClient;

		public UsersFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		public async Task<RestResponse<User>> GetActiveDirectoryUser(String activeDirectoryUsername = "")
		{
			var uriParameters = new Dictionary<string, object>
            {
                    {"activeDirectoryUsername", activeDirectoryUsername},
            };
            // This route shares the Security/Users/ prefix with Get, which appends userName as a
            // path segment instead of sending a query.
            var uri = $"Security/Users/" + QueryStringHelper.BuildQueryStrings(uriParameters);
            return await restClient.AtUrl(uri)
                .Get<User>();
		}
		public async Task<RestResponse<Users>> GetUsersForUserGroup(String userGroupId = "")
		{
			// userGroupId is a string here and is handed to the query helper unchanged, empty
			// default included.
			var uriParameters = new Dictionary<string, object>
            {
                    {"userGroupId", userGroupId},
            };
            var uri = $"Security/Users/ForGroup" + QueryStringHelper.BuildQueryStrings(uriParameters);
            return await restClient.AtUrl(uri)
                .Get<Users>();
		}
		public async Task<RestResponse<UserInformation>> GetUserInformationForActiveDirectoryUser(String activeDirectoryUsername = "")
		{
			var uriParameters = new Dictionary<string, object>
            {
                    {"activeDirectoryUsername", activeDirectoryUsername},
            };
            var uri = $"Security/Users/Info" + QueryStringHelper.BuildQueryStrings(uriParameters);
            return await restClient.AtUrl(uri)
                .Get<UserInformation>();
		}
		public async Task<RestResponse<User>> Get(String userName)
		{
            var uri = $"Security/Users/{userName}";
            return await restClient.AtUrl(uri)
                .Get<User>();
		}
		
		
		public async Task<RestResponse<User>> ChangePassword(String userName, PasswordChangeRequest passwordChangeRequest)
		{
            // With userName "a" the call posts to Security/Users/a/Password and reads the reply as
            // a User, not NoResponse.
            var uri = $"Security/Users/{userName}/Password";
            return await restClient.AtUrl(uri)
                .Post<PasswordChangeRequest, User>(passwordChangeRequest);
		}
	}
}
