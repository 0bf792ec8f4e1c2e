/*
 * Describes the WorkerTypes reference-data calls as unsent batch Requests: list, summaries, single
 * item, create, update and delete. Every method fills in the HTTP method, body, full reply type
 * name and an absolute URI built from the client's base URL, and returns the Request for the
 * caller to submit. The list and single-item reads send a filter and a maintenance-mode flag and
 * can merge extra query parameters from the caller. DependsOnRequests is passed through untouched,
 * while Id is fixed at 0 and ContinueOnError at false.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class WorkerTypesFacadeBatch
    {
        /// <summary>
        /// Supplies only the base URL; nothing is sent through it here.
        /// </summary>
        private IRestClient restClient;

        public WorkerTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// With no arguments the request asks for filter "readwrite" and maintenanceMode false, so
        /// these two values are always part of the dictionary unless the caller passes null for
        /// them.
        /// </summary>
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerTypes"
            };

            __request.Content = null;

            // The two fixed keys come first, and any extra parameters are added after them.
            var qs = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            // Without extra parameters the fixed dictionary is used as is.
            if (queryParameters != null)
            {
                // Concat followed by ToDictionary throws an ArgumentException on a repeated key,
                // so queryParameters must not contain "filter" or "maintenanceMode", nor repeat a
                // key of its own; overriding them has to go through the named arguments instead.
                qs = qs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // The helper's output follows the trailing slash directly, and the base URL is joined
            // without a separator.
            __request.Uri =  restClient.GetBaseUrl() + $"ReferenceData/WorkerTypes/{QueryStringHelper.BuildQueryStrings(qs)}";

            return __request;
        }

        /// <summary>
        /// Summaries take no filter or extra parameters; the path ends in Summary with no trailing
        /// slash.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerTypeSummaries"
            };

            __request.Content = null;

            // The fixed path is appended straight to the base URL, so the base must end in a
            // slash.
            __request.Uri =  restClient.GetBaseUrl() + $"ReferenceData/WorkerTypes/Summary";

            return __request;
        }

        /// <summary>
        /// Takes the same filter, flag and extra-parameter rules as GetAll, including the exception
        /// on a repeated key.
        /// </summary>
        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerType"
            };

            __request.Content = null;

            var qs = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
            {
                qs = qs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // The id is placed directly before the query text with no slash, so for id 7 the path
            // reads ReferenceData/WorkerTypes/7 followed by whatever the helper returns.
            __request.Uri =  restClient.GetBaseUrl() + $"ReferenceData/WorkerTypes/{id}{QueryStringHelper.BuildQueryStrings(qs)}";

            return __request;
        }

        public Request Create(WorkerType data, DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerType"
            };

            // The worker type goes on Content as it is, and the reply is expected to be a
            // WorkerType.
            __request.Content = data;

            __request.Uri =  restClient.GetBaseUrl() + $"ReferenceData/WorkerTypes/";

            return __request;
        }

        public Request Update(int id, WorkerType data, DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerType"
            };

            __request.Content = data;

            // Update sends no filter or maintenance flag; only the id in the path and the body.
            __request.Uri =  restClient.GetBaseUrl() + $"ReferenceData/WorkerTypes/{id}";

            return __request;
        }

        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            __request.Content = null;

            // DELETE has no body, and its reply type is NoResponse.
            __request.Uri =  restClient.GetBaseUrl() + $"ReferenceData/WorkerTypes/{id}";

            return __request;
        }
    }
}
