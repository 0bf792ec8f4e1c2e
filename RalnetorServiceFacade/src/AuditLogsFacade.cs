/*
 * Queries audit data under Reporting/AuditLogs as awaitable GETs: a filtered, paged list, the same
 * filters against a Details sub-path, and a single entry by number. The two filtered calls put all
 * eight arguments into a name-keyed dictionary and let QueryStringHelper turn it into the text
 * that follows the path's trailing slash. Only the client is held, so the calls are independent.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class AuditLogsFacade
    {
        IRestClient restClient;

        public AuditLogsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Every filter is optional: the strings default to empty and the flag, the two times and
        /// the paging values default to null. All eight keys are handed to the helper either way,
        /// and which of them reach the URL depends on how it treats those values.
        /// </summary>
        public async Task<RestResponse<AuditLogResponse>> GetAll(string table = "", string action = "", string entityIds = "", bool? includeSubEntities = default(bool?), DateTime? auditStartTime = default(DateTime?), DateTime? auditEndTime = default(DateTime?), int? pageIndex = default(int?), int? pageSize = default(int?))
        {
            var parameters = new Dictionary<string, object>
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
            // No question mark is added here, so any separator in front of the parameters has to
            // come from the helper's output.
            string uri = $"Reporting/AuditLogs/{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<AuditLogResponse>();
        }

        public async Task<RestResponse<AuditEntryDetails>> GetDetails(string table = "", string action = "", string entityIds = "", bool? includeSubEntities = default(bool?), DateTime? auditStartTime = default(DateTime?), DateTime? auditEndTime = default(DateTime?), int? pageIndex = default(int?), int? pageSize = default(int?))
        {
            var parameters = new Dictionary<string, object>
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
            // Same filters and paging as GetAll, but sent to the Details path and read as
            // AuditEntryDetails.
            string uri = $"Reporting/AuditLogs/Details/{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<AuditEntryDetails>();
        }

        /// <summary>
        /// The int argument is the entry's number and goes into the path; no query string is built.
        /// </summary>
        public async Task<RestResponse<AuditLog>> Get(int auditLog)
        {
            string uri = $"Reporting/AuditLogs/{auditLog}";
            return await restClient.AtUrl(uri).Get<AuditLog>();
        }

    }
}
