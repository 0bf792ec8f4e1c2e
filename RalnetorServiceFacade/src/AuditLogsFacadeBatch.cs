/*
 * Builds unsent batch Requests for the same three audit queries offered by the awaitable audit
 * facade. Each method sets method GET, a null body, the full contract type name of the expected
 * reply and an absolute URI made from the client's base URL. The filtered calls assemble the same
 * eight-entry dictionary and pass it to QueryStringHelper. The optional DependsOnRequests is
 * copied through unchanged, while Id stays 0 and ContinueOnError stays false.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class AuditLogsFacadeBatch
    {
        /// <summary>
        /// Read only through GetBaseUrl; this class never sends anything itself.
        /// </summary>
        private IRestClient restClient;

        public AuditLogsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(string table = "", string action = "", string entityIds = "", bool? includeSubEntities = default(bool?), DateTime? auditStartTime = default(DateTime?), DateTime? auditEndTime = default(DateTime?), int? pageIndex = default(int?), int? pageSize = default(int?), DependsOnRequests dependsOnRequests = null)
        {
            // Because DependsOnRequests is the last optional parameter, a caller who wants only a
            // dependency has to name it rather than pass it by position.
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.AuditLogResponse"
            };

            __request.Content = null;

            // Keys must match the server's parameter names exactly; all eight are passed even when
            // they hold empty or null defaults.
            var qs = new Dictionary<string, object>
            { 
                { "table", table },
                { "action", action },
                { "entityIds", entityIds },
                { "includeSubEntities", includeSubEntities },
                { "auditStartTime", auditStartTime },
                { "auditEndTime", auditEndTime },
                { "pageIndex", pageIndex },
                { "pageSize", pageSize }
            };
            
            // The base URL, the path and the helper's output are concatenated with nothing in
            // between, so the base has to end in a slash.
            __request.Uri =  restClient.GetBaseUrl() + $"Reporting/AuditLogs/{QueryStringHelper.BuildQueryStrings(qs)}";

            return __request;
        }

        public Request GetDetails(string table = "", string action = "", string entityIds = "", bool? includeSubEntities = default(bool?), DateTime? auditStartTime = default(DateTime?), DateTime? auditEndTime = default(DateTime?), int? pageIndex = default(int?), int? pageSize = default(int?), DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.AuditEntryDetails"
            };

            __request.Content = null;

            var qs = new Dictionary<string, object>
            { 
                { "table", table },
                { "action", action },
                { "entityIds", entityIds },
                { "includeSubEntities", includeSubEntities },
                { "auditStartTime", auditStartTime },
                { "auditEndTime", auditEndTime },
                { "pageIndex", pageIndex },
                { "pageSize", pageSize }
            };
            
            // Only the Details segment differs from GetAll; the filters and the reply type name
            // must stay in step with the awaitable GetDetails.
            __request.Uri =  restClient.GetBaseUrl() + $"Reporting/AuditLogs/Details/{QueryStringHelper.BuildQueryStrings(qs)}";

            return __request;
        }

        public Request Get(int auditLog, DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.AuditLog"
            };

            __request.Content = null;

            
            // A single entry is addressed by number in the path, with no query string.
            __request.Uri =  restClient.GetBaseUrl() + $"Reporting/AuditLogs/{auditLog}";

            return __request;
        }
    }
}
