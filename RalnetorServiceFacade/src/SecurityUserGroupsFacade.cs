using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches user group information at once: all groups, the default group, or the managed
    /// groups, each optionally for a named user.
    /// </summary>
    public class SecurityUserGroupsFacade
    {
        private IRestClient restClient;

        public SecurityUserGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of valid User Groups, the default used by the UserId specified in the authentication token, and the
        /// User Group that has been set as default for that user.
        ///
        /// The response data is a <see cref="Contract.UserGroups"/> object.
        /// </summary>
        /// <param name="userName">User name to get user groups for. Defaults to current user.</param>
        /// <param name="application">Get a list of User Groups managed by this module.</param>
        public async Task<RestResponse<UserGroups>> GetAll(string userName = "", string application = "")
        {
            // Empty strings are the defaults and are still placed in the dictionary. The
            // documented fallback to the current user when userName is empty depends on how
            // QueryStringHelper and the server treat an empty value.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { nameof(userName), userName },
                { nameof(application), application },
                };

            // The query string follows the trailing slash.
            string uri = $"Security/UserGroups/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await this.restClient.AtUrl(uri)
                .Get<UserGroups>();
        }

        /// <summary>
        /// A specifc service to fetch the default user group for a user.
        ///
        /// The response data is a <see cref="Contract.DefaultUserGroup"/> object.
        /// </summary>
        /// <param name="userName">User name to get user groups for. Defaults to current user.</param>
        public async Task<RestResponse<DefaultUserGroup>> GetDefaultUserGroup(string userName = "")
        {
            // Only userName is sent; application does not apply to the default user group lookup.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { nameof(userName), userName },
                };

            // There is no slash before the query string, which gives
            // "Security/UserGroups/Default?userName=...".
            string uri = $"Security/UserGroups/Default" + QueryStringHelper.BuildQueryStrings(parameters);

            return await this.restClient.AtUrl(uri)
                .Get<DefaultUserGroup>();
        }

        /// <summary>
        /// Get a list of valid User Groups, the default used by the UserId specified in the authentication token, and the
        /// User Group that has been set as default for that user.
        ///
        /// The response data is a <see cref="Contract.UserGroups"/> object.
        /// </summary>
        /// <param name="userName">User name to get managed user groups for. Defaults to current user.</param>
        public async Task<RestResponse<UserGroups>> GetManagedGroups(string userName = "")
        {
            // Returns the same UserGroups type as GetAll, but from the ManagedGroups path.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { nameof(userName), userName },
                };

            // The application filter is not available here; only userName is passed.
            string uri = $"Security/UserGroups/ManagedGroups" + QueryStringHelper.BuildQueryStrings(parameters);

            return await this.restClient.AtUrl(uri)
                .Get<UserGroups>();
        }
    }
}
