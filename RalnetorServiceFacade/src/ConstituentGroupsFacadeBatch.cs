using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Static facade. You can use this class directly or by extending your own class.
    /// </summary>
    public class ConstituentGroupsFacadeBatch
    {
        #region Declarations
        /// <summary>
        /// Used only to read the base URL. Building a request makes no call.
        /// </summary>
        private IRestClient restClient;
        #endregion


        #region Constructors

        /// <summary>
        /// Create a new instance with an injected IRestClient. ConstituentGroupsFacadeBatch
        /// </summary>
        /// <param name="restClient">A rest client</param>
        public ConstituentGroupsFacadeBatch(IRestClient restClient)
        {
            // Stored without a null check. A null client fails when the first request is built.
            this.restClient = restClient;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Retrieves a collection of identifiers and descriptions of constituent groups in the Ralnetor database. These groups are available to assign to constituents. No request body element is required.
        /// </summary>
        /// <param name="maintenanceMode">Determines whether to include read-only items in the result collection. Specify false to include active constituent groups only. Specify true to include read-only groups (which have INVDESC_DISPLAY_FU set to N) in the result collection.</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <param name="queryParameters">Additional query parameters that are not defined</param>
        /// <returns>Request</returns>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<String, Object> queryParameters = null)
        {

            // Id 0 and ContinueOnError false are fixed here. The caller changes them on the
            // returned Request if the batch needs other values.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ConstituentGroups" };

            // A GET has no body.
            Object body = null;

            request.Content = body;

            // maintenanceMode is always placed in the query, even at its default.
            Dictionary<String, Object> parameters = new Dictionary<String, Object>
            {
				{ "maintenanceMode", maintenanceMode },
			};

            // A key repeated in queryParameters makes ToDictionary throw ArgumentException instead
            // of overriding the default.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // GetBaseUrl is prefixed here because a batch request holds an absolute URI. The base
            // URL must end with a separator.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/ConstituentGroups/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }

        /// <summary>
        /// Retrieves identifiers and descriptions of all constituent group summaries in the Ralnetor database. To retrieve read-only items in the response body collection, you must specify true for the maintenanceMode query parameter of GET api/ReferenceData/ConstituentGroups.
        /// </summary>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <returns>Request</returns>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {

            // The summary request takes no query parameters.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ConstituentGroupSummaries" };

            Object body = null;

            request.Content = body;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/ConstituentGroups/Summary";

            return request;
        }

        /// <summary>
        /// Retrieves the specified constituent group by internal identifier. No request body is required.
        /// </summary>
        /// <param name="id">The internal identifier the constituent group to retrieve; retrieve these using the GET api/ReferenceData/ConstituentGroups method.</param>
        /// <param name="maintenanceMode">Determines whether to include read-only items in the result collection. Specify false to include active constituent groups only. Specify true to include read-only groups (which have INVDESC_DISPLAY_FU set to N) in the result collection.</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <param name="queryParameters">Additional query parameters that are not defined</param>
        /// <returns>Request</returns>
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<String, Object> queryParameters = null)
        {

            // The request is read back as a single ConstituentGroup.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ConstituentGroup" };

            Object body = null;

            request.Content = body;

            // Same always-sent default as GetAll.
            Dictionary<String, Object> parameters = new Dictionary<String, Object>
            {
				{ "maintenanceMode", maintenanceMode },
			};

            // A repeated key throws ArgumentException when the dictionaries are merged.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id is placed directly before the query string with no slash between them, and it
            // is not validated.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituentGroups/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        /// <summary>
        /// Creates a new constituent group with the specified description; no security token (CreateReferenceData) is required. The request body must specify a string value for the Description property. To create constituent groups, you must have execute access to the function for the SWS methods; specifically, during installation, the type of function used: Create uses VO_INVDESC.UPDATE; Get uses PLC_INVDESC.SELECT; Update uses VO_INVDESC.UPDATE, and; Delete uses VO_INVDESC.UPDATE.
        /// </summary>
        /// <param name="data">The description of the constituent group</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <returns>Request</returns>
        public Request Create(ConstituentGroup data, DependsOnRequests dependsOnRequests = null)
        {

            // The server assigns the identifier for the new group.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.ConstituentGroup" };

            Object body;

            // The contract object is used as the body without copying, so later changes to data
            // affect the queued request.
            body = data;

            request.Content = body;

            // Collection path with a trailing slash and no query string.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/ConstituentGroups/";

            return request;
        }

        /// <summary>
        /// Updates the description and/or soft credit indicator for an existing constituent group. Security token is required. The request body must specify a description and a soft credit indicator property (where indicated). Omitting a value or providing an invalid value for the body properties causes Ralnetor to set the value to the system defaults. To update constituent groups, you must have execute access to the function for the SWS methods; specifically, during installation, the type of function used: Create uses VO_INVDESC.UPDATE; Get uses PLC_INVDESC.SELECT; Update uses VO_INVDESC.UPDATE, and; Delete uses VO_INVDESC.UPDATE.
        /// </summary>
        /// <param name="id">The internal identifier of the constituent group to update; retrieve these using the GET api/ReferenceData/ConstituentGroups method</param>
        /// <param name="data">constituent group data to update</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <returns>Request</returns>
        public Request Update(int id, ConstituentGroup data, DependsOnRequests dependsOnRequests = null)
        {

            // PUT returns the updated group. The path id decides which record changes.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.ConstituentGroup" };

            Object body;

            // Omitted fields in this body are reset to the server defaults, so send the complete
            // record.
            body = data;

            request.Content = body;

            // No query parameters are sent on an update.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituentGroups/{id}";

            return request;
        }

        /// <summary>
        /// Marks the specified constituent group as inactive. You cannot delete a constituent group. Instead, the system sets the INVDESC_DISPLAY_FU flag to N; that is, Voices GUI menu item Constituent > Constituent Groups ignores this constituent group. Security token is required. No request body is necessary. To update constituent groups, you must have execute access to the function for the SWS methods; specifically, during installation, the type of function used: Create uses VO_INVDESC.UPDATE; Get uses PLC_INVDESC.SELECT; Update uses VO_INVDESC.UPDATE, and; Delete uses VO_INVDESC.UPDATE.
        /// </summary>
        /// <param name="id">The internal identifier of the constituent group to delete</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <returns>Request</returns>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {

            // The return type is NoResponse because the server returns no content. The group is
            // marked inactive, not removed.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };

            // DELETE has no body.
            Object body = null;

            request.Content = body;

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituentGroups/{id}";

            return request;
        }
        #endregion
    }
}
