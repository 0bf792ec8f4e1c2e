/*
 * Builds Request descriptions for the prefix reference-data endpoints without sending them, so
 * they can be queued and made to depend on one another through DependsOnRequests. All six methods
 * set Id 0 and ContinueOnError false, choose a verb, set Content, and record in ReturnTypeString
 * the contract type the matching PrefixesFacade method returns. Unlike the plan-type and portfolio
 * custom element facades, GetAll and Get take no filter, so maintenanceMode is the only default
 * query entry. URIs are absolute, starting with restClient.GetBaseUrl().
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class PrefixesFacadeBatch 
    {
        /// <summary>
        /// Read only through GetBaseUrl; requests are not sent from this class.
        /// </summary>
        private IRestClient restClient;

        public PrefixesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Lists prefixes; maintenanceMode is the only query entry unless queryParameters adds
        /// more.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Prefixes"
            };

            request.Content = null;

            // A single default entry, so a caller key of "maintenanceMode" is the only one that
            // can clash.
            var q = new Dictionary<string, object>{
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) {
               // ToDictionary throws ArgumentException on a repeated key, so passing
               // "maintenanceMode" again in queryParameters fails rather than overriding the
               // default.
               q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // With defaults, the URI is the base URL, then "ReferenceData/Prefixes/", then the
            // text built from maintenanceMode=false.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Prefixes/" + QueryStringHelper.BuildQueryStrings(q);

            return request;
        }
        /// <summary>
        /// No query parameters are taken, so the URI is fixed apart from the base URL.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PrefixSummaries"
            };

            request.Content = null;

            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Prefixes/Summary";

            return request;
        }
        /// <summary>
        /// Uses the same single-entry query as GetAll, with the id placed in the path.
        /// </summary>
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Prefix"
            };

            request.Content = null;

            var q = new Dictionary<string, object>{
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) {
               q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // The query text comes straight after the id with no separator added here, so Get(4)
            // gives the base URL, "ReferenceData/Prefixes/4", then the built string.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Prefixes/{id}{QueryStringHelper.BuildQueryStrings(q)}";

            return request;
        }
        /// <summary>
        /// POSTs the new prefix to the collection path and expects a Prefix in reply.
        /// </summary>
        public Request Create(Prefix data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Prefix"
            };

            // Stored as given; no checks are made on it here.
            request.Content = data;

            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/Prefixes/";

            return request;
        }
        public Request Update(int id, Prefix data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Prefix"
            };

            request.Content = data;

            // string.Format without arguments returns the interpolated path unchanged, because an
            // int id has no braces.
            request.Uri = restClient.GetBaseUrl() + string.Format($"ReferenceData/Prefixes/{id}");

            return request;
        }
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request() 
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            request.Content = null;

            // No body is sent and NoResponse is the recorded reply type.
            request.Uri = restClient.GetBaseUrl() + string.Format($"ReferenceData/Prefixes/{id}");

            return request;
        }
    }
}
