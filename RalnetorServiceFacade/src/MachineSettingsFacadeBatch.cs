/*
 * Produces Contract.Request descriptors for the MachineSettings reference-data endpoints that the
 * caller can collect and send later. Each method sets a fixed header, chooses the verb and the
 * expected contract type, sets Content, and prefixes the path with the injected client's base URL.
 * The client supplies only that URL, and no fields change after construction, so calls are
 * independent. These endpoints take no filter, and maintenanceMode is the only built-in query key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class MachineSettingsFacadeBatch
    {
        /// <summary>
        /// Read only through GetBaseUrl. A null value passed to the constructor is not rejected and
        /// fails at the first builder call.
        /// </summary>
        private IRestClient restClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="MachineSettingsFacadeBatch" /> class.
        /// </summary>
        /// <param name="restClient">The rest client.</param>
        public MachineSettingsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets the Machine Settings.
        /// </summary>
        /// <returns>Request object</returns>
        public Contract.Request GetAll(bool? maintenanceMode = false, Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Id is 0 and ContinueOnError is false here. DependsOnRequests is passed through
            // unchanged. The MachineSettings collection type is what the response should
            // deserialize to.
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MachineSettings"
            };
            request.Content = null;

            // With the defaults the query holds only maintenanceMode false. Passing null keeps the
            // key with a null value.
            Dictionary<string, object> queryparameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            // Extra keys follow maintenanceMode. A caller key named "maintenanceMode" makes
            // ToDictionary throw an ArgumentException instead of overriding the value.
            if (queryParameters != null) queryparameters = queryparameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The path is appended to GetBaseUrl without an added slash. The query string follows
            // the trailing slash of "MachineSettings/".
            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/MachineSettings/" + QueryStringHelper.BuildQueryStrings(queryparameters);
            return request;
        }

        /// <summary>
        /// Gets the Machine Setting summaries.
        /// </summary>
        /// <returns>Request object</returns>
        public Contract.Request GetSummaries(Contract.DependsOnRequests dependsOnRequests = null)
        {
            // Summaries accept no query parameters, so only the base URL varies in the Uri.
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MachineSettingSummaries"
            };
            request.Content = null;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/MachineSettings/Summary";
            return request;
        }

        /// <summary>
        /// Gets the Machine Setting.
        /// </summary>
        /// <param name="id">The MachineSetting identifier.</param>
        /// <returns>Request object</returns>
        public Contract.Request Get(int id, bool? maintenanceMode = false, Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MachineSetting"
            };
            request.Content = null;

            Dictionary<string, object> queryparameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null) queryparameters = queryparameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string follows the id directly. For id 3 the path is "MachineSettings/3"
            // plus the BuildQueryStrings result.
            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/MachineSettings/{id}{QueryStringHelper.BuildQueryStrings(queryparameters)}";
            return request;
        }

        /// <summary>
        /// Create MachineSetting
        /// </summary>
        /// <returns>Request object</returns>
        public Contract.Request Create(Contract.MachineSetting data, Contract.DependsOnRequests dependsOnRequests = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.MachineSetting"
            };
            // POST and PUT are the only requests here that carry a body. It is the caller's
            // MachineSetting object, unchecked.
            request.Content = data;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/MachineSettings/";
            return request;
        }

        /// <summary>
        /// Update MachineSetting
        /// </summary>
        /// <param name="id">The MachineSetting identifier.</param>
        /// <returns>Request object</returns>
        public Contract.Request Update(int id, Contract.MachineSetting data, Contract.DependsOnRequests dependsOnRequests = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.MachineSetting"
            };
            request.Content = data;

            // The record is selected by the path id alone. Any id held inside data is not
            // consulted or compared.
            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/MachineSettings/{id}";
            return request;
        }

        /// <summary>
        /// Delete MachineSetting
        /// </summary>
        /// <param name="id">The MachineSetting identifier.</param>
        /// <returns>Request object</returns>
        public Contract.Request Delete(int id, Contract.DependsOnRequests dependsOnRequests = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // DELETE sends no body and names NoResponse as its result type.
            request.Content = null;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/MachineSettings/{id}";
            return request;
        }
    }
}
