/*
 * Builds Request descriptors for the seat status reference-data endpoints without sending
 * anything. Each method creates a new Request with Id 0 and ContinueOnError false. It then sets
 * the HTTP verb, the namespace-qualified contract type name for the response and the body, and
 * forms an absolute Uri from the injected client's base URL. The client is the only shared state,
 * and it is read through GetBaseUrl when each Request is built. dependsOnRequests is copied
 * through unchanged, so callers can chain these requests.
 */
using System;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class SeatStatusesFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl is called on this client. The constructor stores it without a null
        /// check, so a null client shows up as a NullReferenceException on the first builder call.
        /// </summary>
        private IRestClient restClient;
        
        public SeatStatusesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all Seat Statuses
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // ReturnTypeString is a plain string rather than a typeof, so renaming the contract
            // type will not update it.
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SeatStatuses"
            };
            r.Content = null;

            // maintenanceMode is always sent, false by default, and any caller parameters come
            // after it.
            var q = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) {
                // ToDictionary throws ArgumentException if queryParameters also contains a
                // maintenanceMode key, because duplicate keys are not merged. The new dictionary
                // uses the default key comparer, not the caller's.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // The path has no leading slash, so the base URL must end in one. For example, base
            // "svc/" gives "svc/ReferenceData/SeatStatuses/" followed by whatever
            // BuildQueryStrings returns for the map.
            r.Uri = this.restClient.GetBaseUrl() + "ReferenceData/SeatStatuses/" + QueryStringHelper.BuildQueryStrings(q);
            return r;
        }


        /// <summary>
        /// Get all Seat Statuses Summaries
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
                ReturnTypeString = "Ralnetor.Service.Contract.SeatStatusSummaries"
            };
            r.Content = null;

            // The summary endpoint takes no maintenanceMode and no extra query parameters, so its
            // Uri is fixed apart from the base.
            r.Uri = this.restClient.GetBaseUrl() + "ReferenceData/SeatStatuses/Summary";
            return r;
        }


        /// <summary>
        /// Get a Seat Status
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.SeatStatus"
            };
            r.Content = null;

            var q = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // No slash separates the id from the query string. Base "svc/" and id 7 give
            // "svc/ReferenceData/SeatStatuses/7", then the query string.
            r.Uri = string.Format("{0}ReferenceData/SeatStatuses/{1}{2}", this.restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
            return r;
        }


        /// <summary>
        /// Create a Seat Status
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request Create(SeatStatus data, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.SeatStatus"
            };
            // Create and Update are the only builders here that set Content; the other verbs leave
            // it null.
            r.Content = data;

            // Create targets the collection path with its trailing slash, with no id and no query
            // string.
            r.Uri = this.restClient.GetBaseUrl() + "ReferenceData/SeatStatuses/";
            return r;
        }


        /// <summary>
        /// Update a Seat Status
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request Update(int id, SeatStatus data, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.SeatStatus"
            };
            r.Content = data;

            // Update and Delete use the same item URL and differ only in verb, body and return
            // type name.
            r.Uri = string.Format("{0}ReferenceData/SeatStatuses/{1}", this.restClient.GetBaseUrl(), id);
            return r;
        }


        /// <summary>
        /// Delete a Seat Status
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
            // Delete names NoResponse as its return type and sends no body.
            r.Content = null;

            r.Uri = string.Format("{0}ReferenceData/SeatStatuses/{1}", this.restClient.GetBaseUrl(), id);
            return r;
        }
    }
}
