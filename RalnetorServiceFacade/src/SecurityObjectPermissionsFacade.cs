using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches object permissions at once, optionally filtered by constituency and by object IDs.
    /// </summary>
    public class SecurityObjectPermissionsFacade
    {
        private IRestClient restClient;

        public SecurityObjectPermissionsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets all the application objects that this constituency has permission to operate on based on that user's user group.
        ///
        /// The response data is a <see cref="Contract.ObjectPermissions"/> object.
        /// </summary>
        /// <param name="constituencyId">Constituency ID, if no ID is specified assumes current user.</param>
        /// <param name="objectid">(Obsolete) ID, if one is not specified at all will return all objects.</param>
        /// <param name="objectIds">Specifies the application object IDs that the constituency has permission to operate on.</param>
        public async Task<RestResponse<ObjectPermissions>> GetAll(string constituencyId = "", string objectid = "", string objectIds = "")
        {
            // Both objectid and objectIds are always passed. The key names come from nameof, so
            // renaming a parameter changes the query key sent to the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { nameof(constituencyId), constituencyId },
                { nameof(objectid), objectid },
                { nameof(objectIds), objectIds },
                };

            // The query string follows the trailing slash, for example
            // "Security/ObjectPermissions/?constituencyId=...".
            string uri = $"Security/ObjectPermissions/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await this.restClient.AtUrl(uri)
                .Get<ObjectPermissions>();
        }
    }
}
