/*
 * Builds Request descriptors for the section reference-data endpoints without sending them. Each
 * builder creates a new Request with Id 0 and ContinueOnError false, plus a verb, a contract type
 * name and a body. It then appends a path to the injected client's base URL, read at build time.
 * The listing calls add a query string built by QueryStringHelper. The caller's dependsOnRequests
 * passes through unchanged.
 */
using System;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class SectionsFacadeBatch
    {
        /// <summary>
        /// Used only for GetBaseUrl. A null client is not rejected here; it fails with a
        /// NullReferenceException when a builder runs.
        /// </summary>
        private IRestClient restClient;
        
        public SectionsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all sections
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request GetAll(string seatMapId = "", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // The collection type name is passed as a string, so it is not checked against the
            // contract types at compile time.
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Sections"
            };
            r.Content = null;

            // seatMapId is put in the map even when left at its empty default, alongside
            // maintenanceMode. How an empty or null value is written out is decided by
            // BuildQueryStrings.
            var q = new Dictionary<string, object>
            {
                { "seatMapId", seatMapId },
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) {
                // A caller key that repeats seatMapId or maintenanceMode makes ToDictionary throw
                // ArgumentException rather than override the default.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // The base URL must end with a slash, since the path has none. Base "svc/" yields
            // "svc/ReferenceData/Sections/" plus the query string.
            r.Uri = this.restClient.GetBaseUrl() + "ReferenceData/Sections/" + QueryStringHelper.BuildQueryStrings(q);
            return r;
        }


        /// <summary>
        /// Get all sections summaries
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
                ReturnTypeString = "Ralnetor.Service.Contract.SectionSummaries"
            };
            r.Content = null;

            // The summary URL takes no filters, so seatMapId and maintenanceMode cannot be applied
            // to it.
            r.Uri = this.restClient.GetBaseUrl() + "ReferenceData/Sections/Summary";
            return r;
        }


        /// <summary>
        /// Get a section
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
                ReturnTypeString = "Ralnetor.Service.Contract.Section"
            };
            r.Content = null;

            // A single section is filtered only by maintenanceMode by default; seatMapId is not
            // sent.
            var q = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) {
                // The same duplicate-key rule applies: repeating maintenanceMode in
                // queryParameters throws ArgumentException.
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // Base "svc/" with id 12 gives "svc/ReferenceData/Sections/12" with the query string
            // appended directly after the id.
            r.Uri = string.Format("{0}ReferenceData/Sections/{1}{2}", this.restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
            return r;
        }


        /// <summary>
        /// Create a section
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request Create(Section data, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Section"
            };
            // The section object becomes the body of the POST; GET and DELETE builders set Content
            // to null instead.
            r.Content = data;

            r.Uri = this.restClient.GetBaseUrl() + "ReferenceData/Sections/";
            return r;
        }


        /// <summary>
        /// Update a section
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public Request Update(int id, Section data, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Section"
            };
            r.Content = data;

            // PUT goes to the item URL without a query string, even though Get on the same URL
            // adds one.
            r.Uri = string.Format("{0}ReferenceData/Sections/{1}", this.restClient.GetBaseUrl(), id);
            return r;
        }


        /// <summary>
        /// Delete a section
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
            // DELETE has no body and names NoResponse as its result type.
            r.Content = null;

            r.Uri = string.Format("{0}ReferenceData/Sections/{1}", this.restClient.GetBaseUrl(), id);
            return r;
        }
    }
}
