using System;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch builder for service resource user groups; none of its requests carry a query string.
    /// </summary>
    public class ServiceResourceUserGroupsFacadeBatch
    {
        private IRestClient restClient;
        
        public ServiceResourceUserGroupsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all service resource user groups
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)
        {
            // Id 0 and ContinueOnError false are the same defaults used by every batch builder
            // here.
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ServiceResourceUserGroups"
            };
            r.Content = null;

            // Absolute URI with a trailing slash, the same path that Create uses for its POST.
            r.Uri = this.restClient.GetBaseUrl() + "ReferenceData/ServiceResourceUserGroups/";
            return r;
        }


        /// <summary>
        /// Get all service resource user groups summaries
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
                ReturnTypeString = "Ralnetor.Service.Contract.ServiceResourceUserGroupSummaries"
            };
            r.Content = null;

            r.Uri = this.restClient.GetBaseUrl() + "ReferenceData/ServiceResourceUserGroups/Summary";
            return r;
        }


        /// <summary>
        /// Get a service resource user group
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request Get(int id, DependsOnRequests dependsOnRequests = null)
        {
            // Get and Delete build the same URI; only HttpMethod and ReturnTypeString tell them
            // apart.
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ServiceResourceUserGroup"
            };
            r.Content = null;

            r.Uri = string.Format("{0}ReferenceData/ServiceResourceUserGroups/{1}", this.restClient.GetBaseUrl(), id);
            return r;
        }


        /// <summary>
        /// Create a Service Resource User Group
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request Create(ServiceResourceUserGroup data, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ServiceResourceUserGroup"
            };
            // Content holds a reference to data, so any change made before submission is what gets
            // sent.
            r.Content = data;

            r.Uri = this.restClient.GetBaseUrl() + "ReferenceData/ServiceResourceUserGroups/";
            return r;
        }


        /// <summary>
        /// Update a service resource user group
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request Update(int id, ServiceResourceUserGroup data, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ServiceResourceUserGroup"
            };
            r.Content = data;

            // The base URL and id are joined directly, so the base URL must end with a slash.
            r.Uri = string.Format("{0}ReferenceData/ServiceResourceUserGroups/{1}", this.restClient.GetBaseUrl(), id);
            return r;
        }


        /// <summary>
        /// Delete a service resource user group
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // Delete sends no body and expects NoResponse.
            r.Content = null;

            r.Uri = string.Format("{0}ReferenceData/ServiceResourceUserGroups/{1}", this.restClient.GetBaseUrl(), id);
            return r;
        }
    }
}
