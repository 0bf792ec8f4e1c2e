/*
 * Builds Contract.Request descriptors for the LoginTypes reference-data endpoints instead of
 * sending HTTP calls. Each method fills the same header (Id 0, ContinueOnError false, a verb and a
 * contract type name), sets Content and composes an absolute Uri from the client's base URL. The
 * client is read only through GetBaseUrl, so the methods keep no state and may be called in any
 * order. Any ordering among the produced requests comes only from the DependsOnRequests value
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class LoginTypesFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl is called on this. The constructor does not check it for null, so a null
        /// client fails with a NullReferenceException at the first builder call.
        /// </summary>
        private IRestClient restClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginTypesFacadeBatch" /> class.
        /// </summary>
        /// <param name="restClient">The rest client.</param>
        public LoginTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets the login types.
        /// </summary>
        /// <returns>Request object</returns>
        public Contract.Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // DependsOnRequests is stored exactly as passed and is null by default.
            // ReturnTypeString names the contract expected back, here the plural LoginTypes
            // collection.
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.LoginTypes"
            };
            request.Content = null;

            // The fixed keys go in first, so the defaults give filter "readwrite" and
            // maintenanceMode false. A null maintenanceMode is still added as a key.
            Dictionary<string, object> queryparameters = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            // Caller keys are appended after the fixed ones, so {"page": 2} gives filter,
            // maintenanceMode and page. A caller key equal to "filter" or "maintenanceMode" makes
            // ToDictionary throw an ArgumentException.
            if (queryParameters != null) queryparameters = queryparameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // No separator is added between GetBaseUrl and the path. The query string follows the
            // trailing slash of "LoginTypes/".
            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/LoginTypes/" + QueryStringHelper.BuildQueryStrings(queryparameters);
            return request;
        }

        /// <summary>
        /// Gets the login type summaries.
        /// </summary>
        /// <returns>Request object</returns>
        public Contract.Request GetSummaries(Contract.DependsOnRequests dependsOnRequests = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.LoginTypeSummaries"
            };
            request.Content = null;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/LoginTypes/Summary";
            return request;
        }

        /// <summary>
        /// Gets the login type.
        /// </summary>
        /// <param name="id">The LoginType identifier.</param>
        /// <returns>Request object</returns>
        public Contract.Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.LoginType"
            };
            request.Content = null;

            Dictionary<string, object> queryparameters = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null) queryparameters = queryparameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string follows the id with no slash, so id 7 gives ".../LoginTypes/7"
            // followed by the BuildQueryStrings output.
            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/LoginTypes/{id}{QueryStringHelper.BuildQueryStrings(queryparameters)}";
            return request;
        }

        /// <summary>
        /// Create LoginType
        /// </summary>
        /// <returns>Request object</returns>
        public Contract.Request Create(Contract.LoginType data, Contract.DependsOnRequests dependsOnRequests = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.LoginType"
            };
            // The LoginType is stored as the body without validation or a null check.
            request.Content = data;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/LoginTypes/";
            return request;
        }

        /// <summary>
        /// Update LoginType
        /// </summary>
        /// <param name="id">The LoginType identifier.</param>
        /// <returns>Request object</returns>
        public Contract.Request Update(int id, Contract.LoginType data, Contract.DependsOnRequests dependsOnRequests = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.LoginType"
            };
            // The target record is chosen by the id in the path. Nothing here compares that id
            // with any id inside data.
            request.Content = data;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/LoginTypes/{id}";
            return request;
        }

        /// <summary>
        /// Delete LoginType
        /// </summary>
        /// <param name="id">The LoginType identifier.</param>
        /// <returns>Request object</returns>
        public Contract.Request Delete(int id, Contract.DependsOnRequests dependsOnRequests = null)
        {
            // The delete expects no payload back, which is why NoResponse is named and Content
            // stays null.
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            request.Content = null;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/LoginTypes/{id}";
            return request;
        }
    }
}
