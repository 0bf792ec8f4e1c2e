/*
 * Builds Request descriptors for the service resource listing and its summary, without sending
 * them. It offers no item, create, update or delete builders. Each Request gets Id 0,
 * ContinueOnError false, GET and a contract type name. Its Uri is formed from the injected
 * client's base URL at build time.
 */
using System;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class ServiceResourcesFacadeBatch
    {
        private IRestClient restClient;
        
        public ServiceResourcesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all service resources
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ServiceResources"
            };
            r.Content = null;

            // maintenanceMode, false by default, is always included ahead of any caller
            // parameters.
            var q = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) {
                // A repeated maintenanceMode key in queryParameters makes ToDictionary throw
                // ArgumentException.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            r.Uri = this.restClient.GetBaseUrl() + "ReferenceData/ServiceResources/" + QueryStringHelper.BuildQueryStrings(q);
            return r;
        }


        /// <summary>
        /// Get all service resources summaries
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ServiceResourceSummaries"
            };
            r.Content = null;

            // The base URL must end in a slash because this path starts without one.
            r.Uri = this.restClient.GetBaseUrl() + "ReferenceData/ServiceResources/Summary";
            return r;
        }
    }
}
