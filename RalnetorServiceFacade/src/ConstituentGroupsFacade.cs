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
    public class ConstituentGroupsFacade
    {
        #region Declarations
        /// <summary>
        /// Set once by the constructor. Every call below goes through AtUrl, which takes a relative
        /// path.
        /// </summary>
        private IRestClient restClient;
        #endregion


        #region Constructors

        /// <summary>
        /// Create a new instance with an injected IRestClient. ConstituentGroupsFacade
        /// </summary>
        /// <param name="restClient">A rest client</param>
        public ConstituentGroupsFacade(IRestClient restClient)
        {
            // No null check. A null client fails with a NullReferenceException on the first call.
            this.restClient = restClient;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Retrieves a collection of identifiers and descriptions of constituent groups in the Ralnetor database. These groups are available to assign to constituents. No request body element is required.
        /// </summary>
        /// <param name="maintenanceMode">Determines whether to include read-only items in the result collection. Specify false to include active constituent groups only. Specify true to include read-only groups (which have INVDESC_DISPLAY_FU set to N) in the result collection.</param>
        /// <param name="queryParameters">Additional query parameters that are not defined</param>
        /// <returns>RestResponse of ConstituentGroups<ConstituentGroups></returns>
        public async Task<RestResponse<ConstituentGroups>> GetAll(bool? maintenanceMode = false, Dictionary<String, Object> queryParameters = null)
        {

            // maintenanceMode is always sent, even when the caller keeps the default false.
            Dictionary<String, Object> parameters = new Dictionary<String, Object>
            {
				{ "maintenanceMode", maintenanceMode },
			};

            // Extra parameters are appended after maintenanceMode. ToDictionary throws
            // ArgumentException if one of them is also named "maintenanceMode", and that happens
            // before any request is made.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The path is relative, unlike the batch class, which adds GetBaseUrl itself. The
            // slash comes before the query string.
            var uri = "ReferenceData/ConstituentGroups/" + QueryStringHelper.BuildQueryStrings(parameters);

            // The response is returned as received. This method does not check the status, so
            // callers inspect the RestResponse themselves.
            var response = await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.ConstituentGroups>();

            return response;
        }

        /// <summary>
        /// Retrieves identifiers and descriptions of all constituent group summaries in the Ralnetor database. To retrieve read-only items in the response body collection, you must specify true for the maintenanceMode query parameter of GET api/ReferenceData/ConstituentGroups.
        /// </summary>
        /// <returns>RestResponse of ConstituentGroupSummaries<ConstituentGroupSummaries></returns>
        public async Task<RestResponse<ConstituentGroupSummaries>> GetSummaries()
        {

            // There is no query string, so read-only groups cannot be requested through this call.
            var uri = "ReferenceData/ConstituentGroups/Summary";

            var response = await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.ConstituentGroupSummaries>();

            return response;
        }

        /// <summary>
        /// Retrieves the specified constituent group by internal identifier. No request body is required.
        /// </summary>
        /// <param name="id">The internal identifier the constituent group to retrieve; retrieve these using the GET api/ReferenceData/ConstituentGroups method.</param>
        /// <param name="maintenanceMode">Determines whether to include read-only items in the result collection. Specify false to include active constituent groups only. Specify true to include read-only groups (which have INVDESC_DISPLAY_FU set to N) in the result collection.</param>
        /// <param name="queryParameters">Additional query parameters that are not defined</param>
        /// <returns>RestResponse of ConstituentGroup<ConstituentGroup></returns>
        public async Task<RestResponse<ConstituentGroup>> Get(int id, bool? maintenanceMode = false, Dictionary<String, Object> queryParameters = null)
        {

            // Same always-sent default as GetAll.
            Dictionary<String, Object> parameters = new Dictionary<String, Object>
            {
				{ "maintenanceMode", maintenanceMode },
			};

            // A duplicate key throws ArgumentException rather than overriding the default.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id goes straight into the path and is not validated. For example, id 12 gives
            // "ReferenceData/ConstituentGroups/12" followed by the query.
            var uri = $"ReferenceData/ConstituentGroups/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            var response = await restClient.AtUrl(uri)
                .Get<Ralnetor.Service.Contract.ConstituentGroup>();

            return response;
        }

        /// <summary>
        /// Creates a new constituent group with the specified description; no security token (CreateReferenceData) is required. The request body must specify a string value for the Description property. To create constituent groups, you must have execute access to the function for the SWS methods; specifically, during installation, the type of function used: Create uses VO_INVDESC.UPDATE; Get uses PLC_INVDESC.SELECT; Update uses VO_INVDESC.UPDATE, and; Delete uses VO_INVDESC.UPDATE.
        /// </summary>
        /// <param name="data">The description of the constituent group</param>
        /// <returns>RestResponse of ConstituentGroup<ConstituentGroup></returns>
        public async Task<RestResponse<ConstituentGroup>> Create(ConstituentGroup data)
        {

            // Creation posts to the collection path with its trailing slash. The server assigns
            // the identifier.
            var uri = "ReferenceData/ConstituentGroups/";

            // The first type argument is the body type and the second is the response type. Both
            // are ConstituentGroup, so the created record comes back in full.
            var response = await restClient.AtUrl(uri)
                .Post<Ralnetor.Service.Contract.ConstituentGroup, Ralnetor.Service.Contract.ConstituentGroup>(data);

            return response;
        }

        /// <summary>
        /// Updates the description and/or soft credit indicator for an existing constituent group. Security token is required. The request body must specify a description and a soft credit indicator property (where indicated). Omitting a value or providing an invalid value for the body properties causes Ralnetor to set the value to the system defaults. To update constituent groups, you must have execute access to the function for the SWS methods; specifically, during installation, the type of function used: Create uses VO_INVDESC.UPDATE; Get uses PLC_INVDESC.SELECT; Update uses VO_INVDESC.UPDATE, and; Delete uses VO_INVDESC.UPDATE.
        /// </summary>
        /// <param name="id">The internal identifier of the constituent group to update; retrieve these using the GET api/ReferenceData/ConstituentGroups method</param>
        /// <param name="data">constituent group data to update</param>
        /// <returns>RestResponse of ConstituentGroup<ConstituentGroup></returns>
        public async Task<RestResponse<ConstituentGroup>> Update(int id, ConstituentGroup data)
        {

            // The target is taken from id, not from any identifier inside data.
            var uri = $"ReferenceData/ConstituentGroups/{id}";

            // Per the summary above, values omitted from data are reset to the server defaults. A
            // caller that changes one field should send the whole record it read.
            var response = await restClient.AtUrl(uri)
                .Put<Ralnetor.Service.Contract.ConstituentGroup, Ralnetor.Service.Contract.ConstituentGroup>(data);

            return response;
        }

        /// <summary>
        /// Marks the specified constituent group as inactive. You cannot delete a constituent group. Instead, the system sets the INVDESC_DISPLAY_FU flag to N; that is, Voices GUI menu item Constituent > Constituent Groups ignores this constituent group. Security token is required. No request body is necessary. To update constituent groups, you must have execute access to the function for the SWS methods; specifically, during installation, the type of function used: Create uses VO_INVDESC.UPDATE; Get uses PLC_INVDESC.SELECT; Update uses VO_INVDESC.UPDATE, and; Delete uses VO_INVDESC.UPDATE.
        /// </summary>
        /// <param name="id">The internal identifier of the constituent group to delete</param>
        /// <returns>RestResponse of NoResponse<NoResponse></returns>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {

            // Deletion marks the group inactive rather than removing it.
            var uri = $"ReferenceData/ConstituentGroups/{id}";

            // Delete takes no type argument and is returned as RestResponse<NoResponse>, since
            // there is no body to read.
            var response = await restClient.AtUrl(uri)
                .Delete();

            return response;
        }
        #endregion
    }
}
