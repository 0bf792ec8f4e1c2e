/*
 * Describes the ZoneGroups calls as unsent batch Requests that mirror the awaitable zone-group
 * facade: list, summaries, single item, create, update and delete. Each method sets the HTTP
 * method, body and full reply type name, and builds an absolute URI by prefixing the client's base
 * URL. The two reads start a query dictionary with maintenanceMode and merge in caller parameters
 * when given. DependsOnRequests is carried through unchanged, while Id is left at 0 and
 * ContinueOnError at false on every request.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ZoneGroupsFacadeBatch
    {
        /// <summary>
        /// Provides only GetBaseUrl; this class never performs a request.
        /// </summary>
        private IRestClient restClient;

        public ZoneGroupsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// DependsOnRequests sits between maintenanceMode and queryParameters, so passing extra
        /// parameters by position also means supplying a dependency argument, which may be null.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ZoneGroups"
            };

            __request.Content = null;

            // maintenanceMode is always a key here, holding false by default.
            var qs = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
            {
                // ToDictionary throws an ArgumentException if queryParameters repeats
                // "maintenanceMode" or any key of its own, so callers must not pass that key this
                // way.
                qs = qs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // The base URL, the path and the helper's text are joined without separators, so the
            // base must end in a slash.
            __request.Uri =  restClient.GetBaseUrl() + $"ReferenceData/ZoneGroups/{QueryStringHelper.BuildQueryStrings(qs)}";

            return __request;
        }

        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ZoneGroupSummaries"
            };

            __request.Content = null;

            // The fixed Summary path takes no query string and no trailing slash.
            __request.Uri =  restClient.GetBaseUrl() + $"ReferenceData/ZoneGroups/Summary";

            return __request;
        }

        /// <summary>
        /// Follows the same merging rules as GetAll, with the id added to the path.
        /// </summary>
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ZoneGroup"
            };

            __request.Content = null;

            var qs = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
            {
                qs = qs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // The id is followed directly by the query text, so id 12 yields
            // ReferenceData/ZoneGroups/12 plus the helper's output.
            __request.Uri =  restClient.GetBaseUrl() + $"ReferenceData/ZoneGroups/{id}{QueryStringHelper.BuildQueryStrings(qs)}";

            return __request;
        }

        public Request Create(ZoneGroup data, DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ZoneGroup"
            };

            // The zone group is placed on Content unchanged, and the reply type is ZoneGroup.
            __request.Content = data;

            __request.Uri =  restClient.GetBaseUrl() + $"ReferenceData/ZoneGroups/";

            return __request;
        }

        public Request Update(int id, ZoneGroup data, DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ZoneGroup"
            };

            __request.Content = data;

            // The id is in the path and the zone group in the body; no maintenance flag is sent on
            // update.
            __request.Uri =  restClient.GetBaseUrl() + $"ReferenceData/ZoneGroups/{id}";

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

            // DELETE carries no body, and the expected reply type is NoResponse.
            __request.Uri =  restClient.GetBaseUrl() + $"ReferenceData/ZoneGroups/{id}";

            return __request;
        }
    }
}
