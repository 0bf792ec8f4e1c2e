using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Static facade. You can use this class directly or by extending your own class.
    /// </summary>
    public class ConstituencyTypesFacadeBatch
    {
        #region Declarations
        /// <summary>
        /// Set once by the constructor and never reassigned. It is only used here to read the base
        /// URL, so no call is made when a request is built.
        /// </summary>
        private IRestClient restClient;
        #endregion


        #region Constructors

        /// <summary>
        /// Create a new instance with an injected IRestClient. ConstituencyTypesFacadeBatch
        /// </summary>
        /// <param name="restClient">A rest client</param>
        public ConstituencyTypesFacadeBatch(IRestClient restClient)
        {
            // The client is stored without a null check. A null client fails only later, with a
            // NullReferenceException on the first GetBaseUrl call.
            this.restClient = restClient;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Retrieves a collection of identifiers and descriptions of constituency types that are active in the Ralnetor database. These are identifiers that are linked to constituents through the constituent_constit
        ///uency. No request body element is required.
        /// </summary>
        /// <param name="filter">Determines which constituency types to return: all, availablereadwrite, hidden, or readwrite (default). Specify "all" to return all constituencygroups available for the user including those marked as hidden. Specify "availablereadwrite" to return all constituency types that includes read-write records plus those that are constituents are also linked to. Specify "hidden" to return only constituency types that are inactive or marked as hidden. Specify "readwrite" to return constituency types that can be linked to constituents (not inactive or hidden).</param>
        /// <param name="maintenanceMode">Determines whether to include read-only items in the result collection. Specify false to include active constituency types only. Specify true to include both active and inactive constituency types.</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <param name="queryParameters">Additional query parameters that are not defined</param>
        /// <returns>Request</returns>
        public Request GetAll(String filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<String, Object> queryParameters = null)
        {

            // This only describes a call; nothing is sent here. Id stays 0 and ContinueOnError
            // false for every request from this class, so a caller that needs other values sets
            // them on the returned object. ReturnTypeString must name the contract type the
            // response is read into.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ConstituencyTypes" };

            // A GET carries no body, so Content is left null.
            Object body = null;

            request.Content = body;

            // The defaults always go into the query string, even when the caller passed nothing,
            // so the server always receives filter and maintenanceMode.
            Dictionary<String, Object> parameters = new Dictionary<String, Object>
            {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};

            // The caller's extra parameters are added after the defaults. ToDictionary throws
            // ArgumentException if a key repeats, so passing "filter" or "maintenanceMode" here
            // fails instead of overriding. Keys are compared case-sensitively, so "Filter" would
            // be added as a second parameter.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The base URL must end with a separator, because the path is appended without one.
            // The trailing slash on the collection path comes before the query string built from
            // the merged parameters.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/ConstituencyTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

            return request;
        }

        /// <summary>
        /// Retrieves identifiers and descriptions of constituency types that are active in the Ralnetor database. No request body is required.
        /// </summary>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <returns>Request</returns>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {

            // Uses the same fixed Id and ContinueOnError as the other requests in this class. The
            // summary call takes no query parameters, so there is no way to pass filter or
            // maintenanceMode here.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ConstituencyTypeSummaries" };

            Object body = null;

            request.Content = body;

            // No trailing slash and no query string, unlike the collection URL above.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/ConstituencyTypes/Summary";

            return request;
        }

        /// <summary>
        /// Retrieves the specified constituency type by internal identifier. No request body is required.
        /// </summary>
        /// <param name="id">The internal identifier for constituency type to retrieve; retrieve these using the GET api/ReferenceData/ConstituencyTypes or GET api/ReferenceData/ConstituencyTypes/summary methods.</param>
        /// <param name="filter">Determines which constituency types to return: all, availablereadwrite, hidden, or readwrite (default). Specify "all" to return all constituencygroups available for the user including those marked as hidden. Specify "availablereadwrite" to return all constituency types that includes read-write records plus those that are constituents are also linked to. Specify "hidden" to return only constituency types that are inactive or marked as hidden. Specify "readwrite" to return constituency types that can be linked to constituents (not inactive or hidden).</param>
        /// <param name="maintenanceMode">Determines whether to include read-only items in the result collection. Specify false to include active constituency types only. Specify true to include both active and inactive constituency types.</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <param name="queryParameters">Additional query parameters that are not defined</param>
        /// <returns>Request</returns>
        public Request Get(int id, String filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<String, Object> queryParameters = null)
        {

            // The request is read back as a single ConstituencyType, not the collection type used
            // by GetAll.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ConstituencyType" };

            Object body = null;

            request.Content = body;

            // Same defaults as GetAll. The same duplicate-key rule applies when extra parameters
            // are merged in below.
            Dictionary<String, Object> parameters = new Dictionary<String, Object>
            {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};

            // A repeated key throws ArgumentException rather than replacing the default.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id goes straight into the path with no slash before the query string. For
            // example, id 5 with the defaults gives ".../ConstituencyTypes/5" followed by the
            // built query. The id is not range-checked, so 0 or a negative value is sent as is.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituencyTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        /// <summary>
        /// Creates a new constituency type with the specified description; no security token (Create ReferenceData) is required. The request body must specify a string value for the Description property. The ActiveFlag property is ignored and setVOMarketing flag default to N unless otherwise specified.
        /// </summary>
        /// <param name="data">The description of the constituency type</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <returns>Request</returns>
        public Request Create(ConstituencyType data, DependsOnRequests dependsOnRequests = null)
        {

            // POST to the collection URL. The server assigns the identifier, so any id set on data
            // is left to the server to handle.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.ConstituencyType" };

            Object body;

            // The contract object itself becomes the body. It is not copied, so changing data
            // before the batch is sent changes what gets sent. A null data gives a request with no
            // body.
            body = data;

            request.Content = body;

            // Keeps the trailing slash but has no query string.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/ConstituencyTypes/";

            return request;
        }

        /// <summary>
        /// Updates the description and/or VOMarketing flag for the specified constituency type. Security token is required. The request body must be a JSON string value that specifies the updated description, VOMarketing flag, or both. The active flag property in the request body is ignored and set to ACTIVE_FLAG 'Y' unless otherwise specified.
        /// </summary>
        /// <param name="id">The internal identifier for constituency type to retrieve; retrieve these using the GET api/ReferenceData/ConstituencyTypes or GET api/ReferenceData/ConstituencyTypes/summary methods.</param>
        /// <param name="data">constituency type to update</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <returns>Request</returns>
        public Request Update(int id, ConstituencyType data, DependsOnRequests dependsOnRequests = null)
        {

            // PUT returns the updated ConstituencyType. The target comes from the id argument in
            // the path, not from any id inside data.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.ConstituencyType" };

            Object body;

            // Like Create, the passed object is used as the body directly.
            body = data;

            request.Content = body;

            // No query string is added, so a maintenanceMode or filter setting cannot be passed on
            // an update.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituencyTypes/{id}";

            return request;
        }

        /// <summary>
        /// Marks the specified constituency type as inactive. You cannot delete a constituency type. Instead system sets the active flag to N in the constituency_atype table. Security token is required. No request body is necessary.
        /// </summary>
        /// <param name="id">The internal identifier for constituency type to retrieve; retrieve these using the GET api/ReferenceData/ConstituencyTypes or GET api/ReferenceData/ConstituencyTypes/summary methods.</param>
        /// <param name="dependsOnRequests">Request IDs to depends on. This will allow you to pipe response from other methods to be used as arguments in this call.</param>
        /// <returns>Request</returns>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {

            // NoResponse is the return type because the server sends back no content to read. The
            // record is marked inactive rather than removed.
            Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };

            // DELETE carries no body.
            Object body = null;

            request.Content = body;

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ConstituencyTypes/{id}";

            return request;
        }
        #endregion
    }
}
