using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of SecurityObjectPermissionsFacade. It builds the same query string, but
    /// returns an unsent Request.
    /// </summary>
    public class SecurityObjectPermissionsFacadeBatch
    {
        private IRestClient restClient;

        public SecurityObjectPermissionsFacadeBatch(IRestClient restClient)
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
        public Request GetAll(string constituencyId = "", string objectid = "", string objectIds = "", DependsOnRequests dependsOnRequests = null)

        {
            // The keys are parameter names, taken with nameof, so they must stay in step with the
            // direct call and with what the server expects.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { nameof(constituencyId), constituencyId },
                { nameof(objectid), objectid },
                { nameof(objectIds), objectIds },
                };

            // Uri is set after this initializer, once the query string has been built.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                ReturnTypeString = "Ralnetor.Service.Contract.ObjectPermissions"
            };
            // Uses the same path and query string as the direct call; only the base address is
            // added below.
            string url = $"Security/ObjectPermissions/" + QueryStringHelper.BuildQueryStrings(parameters);
            request.Uri = this.restClient.GetBaseUrl() + url;
            return request;
        }
    }
}
