using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Static facade. You can use this class directly or by extending your own class.
    /// </summary>
    public class ConstituentInactivesFacadeBatch
    {
        #region Declarations
        /// <summary>
        /// Used only to read the base URL. No call is made while building requests.
        /// </summary>
        private IRestClient restClient;
        #endregion


        #region Constructors

        /// <summary>
        /// Create a new instance with an injected IRestClient. ConstituentInactivesFacadeBatch
        /// </summary>
        /// <param name="restClient">A rest client</param>
        public ConstituentInactivesFacadeBatch(IRestClient restClient)
        {
            // No null check. A null client fails when the first request is built.
            this.restClient = restClient;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Retrieves a collection of identifiers and descriptions of constituent inactivity codes in the Ralnetor database. These are a specific type of constituent reason. No request body element is required.
        /// </summary>
        /// <param name="maintenanceMode">Determines whether to include read-only items in the result collection. Specify false to include active constituent inactives only. Specify true to include read-only inactives (which have INVDESC_DISPLAY_FU set to N) in the result collection.</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <param name="queryParameters">Additional query parameters that are not defined</param>
        /// <returns>Request</returns>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<String, Object> queryParameters = null)
        {

            // Id 0 and ContinueOnError false are fixed for every request from this class.
            // ReturnTypeString names the collection type.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ConstituentInactives" };

            // A GET has no body.
            Object body = null;

            request.Content = body;

            // maintenanceMode is always included in the query.
            Dictionary<String, Object> parameters = new Dictionary<String, Object>
            {
				{ "maintenanceMode", maintenanceMode },
			};

            // Repeating a key from the defaults makes ToDictionary throw ArgumentException.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The base URL is prefixed because batch requests carry absolute URIs. It must end
            // with a separator.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/ConstituentInactives/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }

        /// <summary>
        /// Retrieves identifiers and descriptions of constituent inactivity codes in the Ralnetor database. To retrieve read-only items in the response body collection, you must specify true for the maintenanceMode query parameter of GET api/ReferenceData/ConstituentInactives.
        /// </summary>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <returns>Request</returns>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {

            // The summary request has no query parameters.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ConstituentInactiveSummaries" };

            Object body = null;

            request.Content = body;

            // No trailing slash and no query string on this path.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/ConstituentInactives/Summary";

            return request;
        }

        /// <summary>
        /// Retrieves the specified constituent inactive code by internal identifier. No request body is required.
        /// </summary>
        /// <param name="id">The internal identifier for constituent inactivity code to retrieve; retrieve these using the GET api/ReferenceData/ConstituentInactives method</param>
        /// <param name="maintenanceMode">Determines whether to include read-only items in the result collection. Specify false to include active reasons only. Specify true to include read-only inactives (which have INVDESC_DISPLAY_FU set to N) in the result collection.</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <param name="queryParameters">Additional query parameters that are not defined</param>
        /// <returns>Request</returns>
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<String, Object> queryParameters = null)
        {

            // The request is read back as a single ConstituentInactive.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ConstituentInactive" };

            Object body = null;

            request.Content = body;

            // Same defaults as GetAll. A duplicate key in the merge below throws.
            Dictionary<String, Object> parameters = new Dictionary<String, Object>
            {
				{ "maintenanceMode", maintenanceMode },
			};

            // A repeated key throws ArgumentException rather than overriding the default.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id comes immediately before the query string and is not validated.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituentInactives/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        /// <summary>
        /// Creates a new constituent inactive code with the specified description; no security token (Create ReferenceData) is required. The request body must specify a string value for the Description property. CAUTION: The new record's name is limited to 20 characters; these characters display in the external identifier for the constituent inactive code; for example, an inactive code that a constituent may have associated to it. To create constituent inactive codes, you must have execute access to the function for the SWS methods; specifically, during installation, the type of function used: Create uses VO_INVDESC.UPDATE; Get uses PLC_INVDESC.SELECT; Update uses VO_INVDESC.UPDATE, and; Delete uses VO_INVDESC.UPDATE.
        /// </summary>
        /// <param name="data">The description of the constituent inactive reason code</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <returns>Request</returns>
        public Request Create(ConstituentInactive data, DependsOnRequests dependsOnRequests = null)
        {

            // The server assigns the identifier. The 20-character name limit from the summary is
            // not checked here.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.ConstituentInactive" };

            Object body;

            // The body references data directly, so edits made before the batch runs are what gets
            // sent.
            body = data;

            request.Content = body;

            // Collection path with a trailing slash and no query string.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/ConstituentInactives/";

            return request;
        }

        /// <summary>
        /// Updates the description for an existing constituent inactive code. Security token is required. The request body must contain a description value; for example, retrieve the inactive code using GET api/ReferenceData/ConstituentInactives, edit the returned description property as necessary, and return the description value in the JSON body for this method. An invalid description results in Ralnetor defaulting the record to the system default. To update constituent inactive codes, you must have execute access to the function for the SWS methods; specifically, during installation, the type of function used: Create uses VO_INVDESC.UPDATE; Get uses PLC_INVDESC.SELECT; Update uses VO_INVDESC.UPDATE, and; Delete uses VO_INVDESC.UPDATE.
        /// </summary>
        /// <param name="id">The internal identifier of the constituent inactive reason to update; retrieve these using GET api/ReferenceData/ConstituentInactives</param>
        /// <param name="data">constitue inactive data to update</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <returns>Request</returns>
        public Request Update(int id, ConstituentInactive data, DependsOnRequests dependsOnRequests = null)
        {

            // The path id selects the record. An invalid description falls back to the server
            // default.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.ConstituentInactive" };

            Object body;

            // The caller's object is used as the body without copying.
            body = data;

            request.Content = body;

            // No query parameters are sent on an update.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituentInactives/{id}";

            return request;
        }

        /// <summary>
        /// Marks the specified constituent inactive code as inactive (not displayed in Voices external identifier for the constituent inactive code or GET api/ReferenceData/ConstituentInactivesAPI method responses) by systematically setting the INVDESC_DISPLAY_FU flag as N. You cannot delete a constituent inactive. Security token is required. No request body is necessary. To delete constituent inactive codes, you must have execute access to the function for the SWS methods; specifically, during installation, the type of function used: Create uses VO_INVDESC.UPDATE; Get uses PLC_INVDESC.SELECT; Update uses VO_INVDESC.UPDATE, and; Delete uses VO_INVDESC.UPDATE.
        /// </summary>
        /// <param name="id">The internal identifier of the constituent inactive reason to delete; retrieve these using GET api/ReferenceData/ConstituentInactives</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <returns>Request</returns>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {

            // The return type is NoResponse because the server returns no content. The code is
            // hidden, not removed.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };

            // DELETE has no body.
            Object body = null;

            request.Content = body;

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituentInactives/{id}";

            return request;
        }
        #endregion
    }
}
