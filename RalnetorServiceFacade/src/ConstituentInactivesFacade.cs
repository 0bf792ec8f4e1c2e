using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Static facade. You can use this class directly or by extending your own class.
    /// </summary>
    public class ConstituentInactivesFacade
    {
        #region Declarations
        /// <summary>
        /// Set once by the constructor. All calls go through AtUrl with relative paths.
        /// </summary>
        private IRestClient restClient;
        #endregion


        #region Constructors

        /// <summary>
        /// Create a new instance with an injected IRestClient. ConstituentInactivesFacade
        /// </summary>
        /// <param name="restClient">A rest client</param>
        public ConstituentInactivesFacade(IRestClient restClient)
        {
            // No null check. A null client fails with a NullReferenceException on the first call.
            this.restClient = restClient;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Retrieves a collection of identifiers and descriptions of constituent inactivity codes in the Ralnetor database. These are a specific type of constituent reason. No request body element is required.
        /// </summary>
        /// <param name="maintenanceMode">Determines whether to include read-only items in the result collection. Specify false to include active constituent inactives only. Specify true to include read-only inactives (which have INVDESC_DISPLAY_FU set to N) in the result collection.</param>
        /// <param name="queryParameters">Additional query parameters that are not defined</param>
        /// <returns>RestResponse of ConstituentInactives<ConstituentInactives></returns>
        public async Task<RestResponse<ConstituentInactives>> GetAll(bool? maintenanceMode = false, Dictionary<String, Object> queryParameters = null)
        {

            // maintenanceMode is always sent, including the default false.
            Dictionary<String, Object> parameters = new Dictionary<String, Object>
            {
				{ "maintenanceMode", maintenanceMode },
			};

            // ToDictionary throws ArgumentException if queryParameters repeats "maintenanceMode"
            // or repeats any other key, and this happens before the request is made.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The path is relative and the trailing slash comes before the query string. The batch
            // class builds the absolute form itself.
            var uri = "ReferenceData/ConstituentInactives/" + QueryStringHelper.BuildQueryStrings(parameters);

            // The response is returned without checking its status.
            var response = await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.ConstituentInactives>();

            return response;
        }

        /// <summary>
        /// Retrieves identifiers and descriptions of constituent inactivity codes in the Ralnetor database. To retrieve read-only items in the response body collection, you must specify true for the maintenanceMode query parameter of GET api/ReferenceData/ConstituentInactives.
        /// </summary>
        /// <returns>RestResponse of ConstituentInactiveSummaries<ConstituentInactiveSummaries></returns>
        public async Task<RestResponse<ConstituentInactiveSummaries>> GetSummaries()
        {

            // There is no query string, so read-only codes are not included through this call.
            var uri = "ReferenceData/ConstituentInactives/Summary";

            var response = await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.ConstituentInactiveSummaries>();

            return response;
        }

        /// <summary>
        /// Retrieves the specified constituent inactive code by internal identifier. No request body is required.
        /// </summary>
        /// <param name="id">The internal identifier for constituent inactivity code to retrieve; retrieve these using the GET api/ReferenceData/ConstituentInactives method</param>
        /// <param name="maintenanceMode">Determines whether to include read-only items in the result collection. Specify false to include active reasons only. Specify true to include read-only inactives (which have INVDESC_DISPLAY_FU set to N) in the result collection.</param>
        /// <param name="queryParameters">Additional query parameters that are not defined</param>
        /// <returns>RestResponse of ConstituentInactive<ConstituentInactive></returns>
        public async Task<RestResponse<ConstituentInactive>> Get(int id, bool? maintenanceMode = false, Dictionary<String, Object> queryParameters = null)
        {

            // Same always-sent default as GetAll.
            Dictionary<String, Object> parameters = new Dictionary<String, Object>
            {
				{ "maintenanceMode", maintenanceMode },
			};

            // A duplicate key throws ArgumentException instead of replacing the default.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id goes straight into the path and is not range-checked. For example, id 3 gives
            // "ReferenceData/ConstituentInactives/3" followed by the query.
            var uri = $"ReferenceData/ConstituentInactives/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            var response = await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.ConstituentInactive>();

            return response;
        }

        /// <summary>
        /// Creates a new constituent inactive code with the specified description; no security token (Create ReferenceData) is required. The request body must specify a string value for the Description property. CAUTION: The new record's name is limited to 20 characters; these characters display in the external identifier for the constituent inactive code; for example, an inactive code that a constituent may have associated to it. To create constituent inactive codes, you must have execute access to the function for the SWS methods; specifically, during installation, the type of function used: Create uses VO_INVDESC.UPDATE; Get uses PLC_INVDESC.SELECT; Update uses VO_INVDESC.UPDATE, and; Delete uses VO_INVDESC.UPDATE.
        /// </summary>
        /// <param name="data">The description of the constituent inactive reason code</param>
        /// <returns>RestResponse of ConstituentInactive<ConstituentInactive></returns>
        public async Task<RestResponse<ConstituentInactive>> Create(ConstituentInactive data)
        {

            // The server assigns the new identifier. Per the summary, the name is limited to 20
            // characters, and this method does not check that.
            var uri = "ReferenceData/ConstituentInactives/";

            // The body type and the response type are both ConstituentInactive, so the created
            // record is returned.
            var response = await restClient.AtUrl(uri)
                .Post<Ralnetor.Service.Contract.ConstituentInactive, Ralnetor.Service.Contract.ConstituentInactive>(data);

            return response;
        }

        /// <summary>
        /// Updates the description for an existing constituent inactive code. Security token is required. The request body must contain a description value; for example, retrieve the inactive code using GET api/ReferenceData/ConstituentInactives, edit the returned description property as necessary, and return the description value in the JSON body for this method. An invalid description results in Ralnetor defaulting the record to the system default. To update constituent inactive codes, you must have execute access to the function for the SWS methods; specifically, during installation, the type of function used: Create uses VO_INVDESC.UPDATE; Get uses PLC_INVDESC.SELECT; Update uses VO_INVDESC.UPDATE, and; Delete uses VO_INVDESC.UPDATE.
        /// </summary>
        /// <param name="id">The internal identifier of the constituent inactive reason to update; retrieve these using GET api/ReferenceData/ConstituentInactives</param>
        /// <param name="data">constitue inactive data to update</param>
        /// <returns>RestResponse of ConstituentInactive<ConstituentInactive></returns>
        public async Task<RestResponse<ConstituentInactive>> Update(int id, ConstituentInactive data)
        {

            // The target record comes from id, not from data.
            var uri = $"ReferenceData/ConstituentInactives/{id}";

            // An invalid description makes the server fall back to its default, so send a
            // description that was read back and edited.
            var response = await restClient.AtUrl(uri)
                .Put<Ralnetor.Service.Contract.ConstituentInactive, Ralnetor.Service.Contract.ConstituentInactive>(data);

            return response;
        }

        /// <summary>
        /// Marks the specified constituent inactive code as inactive (not displayed in Voices external identifier for the constituent inactive code or GET api/ReferenceData/ConstituentInactivesAPI method responses) by systematically setting the INVDESC_DISPLAY_FU flag as N. You cannot delete a constituent inactive. Security token is required. No request body is necessary. To delete constituent inactive codes, you must have execute access to the function for the SWS methods; specifically, during installation, the type of function used: Create uses VO_INVDESC.UPDATE; Get uses PLC_INVDESC.SELECT; Update uses VO_INVDESC.UPDATE, and; Delete uses VO_INVDESC.UPDATE.
        /// </summary>
        /// <param name="id">The internal identifier of the constituent inactive reason to delete; retrieve these using GET api/ReferenceData/ConstituentInactives</param>
        /// <returns>RestResponse of NoResponse<NoResponse></returns>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {

            // Deletion hides the code by clearing its display flag rather than removing it.
            var uri = $"ReferenceData/ConstituentInactives/{id}";

            // Returned as RestResponse<NoResponse>, since there is no body to read.
            var response = await restClient.AtUrl(uri)
                .Delete();

            return response;
        }
        #endregion
    }
}
