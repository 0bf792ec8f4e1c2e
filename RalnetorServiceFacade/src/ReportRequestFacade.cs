/*
 * Exposes the Reporting/ReportRequests routes in two forms. ReportRequestsFacade issues each call
 * immediately through IRestClient and awaits a typed RestResponse. ReportRequestsFacadeBatch only
 * assembles a Contract.Request holding the verb, absolute URI, body and return type name. Besides
 * get, create and update, the routes cover the expired set (read with GET and removed with DELETE
 * on the same Expired path), the queued list, a body-less flush of incomplete requests and the
 * generation of scheduled reports. Optional filters are gathered in a dictionary and turned into
 * query text by QueryStringHelper.BuildQueryStrings before being appended to the path.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class ReportRequestsFacade
    {
        /// <summary>
        /// Held for the object's lifetime and used by every method. A null client surfaces only
        /// when a method first calls AtUrl.
        /// </summary>
        private IRestClient restClient;

        public ReportRequestsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a single report request
        /// </summary>
        public async Task<RestResponse<Contract.ReportRequest>> Get(int id)
        {
            // id is an int, so the segment is a plain decimal; for example, 7 gives
            // Reporting/ReportRequests/7. Update uses the same path with PUT.
            var uri = $"Reporting/ReportRequests/{id}";
            return await restClient.AtUrl(uri).Get<Contract.ReportRequest>();
        }

        /// <summary>
        /// Get all report requests
        /// </summary>
        public async Task<RestResponse<Contract.ReportRequests>> GetAll(bool? activeOnly = null)
        {
            // activeOnly is a nullable bool, and the default null goes into the dictionary as
            // null. Whether the filter appears in the URL at all is left to BuildQueryStrings.
            var parameters = new Dictionary<string, object>
            {
                { "activeOnly", activeOnly }
            };
            var uri = $"Reporting/ReportRequests/{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Contract.ReportRequests>();
        }

        /// <summary>
        /// Get all expired report requests
        /// </summary>
        public async Task<RestResponse<Contract.ExpiredReportRequests>> GetAllExpired(DateTime? asOfDateTime = null, string reportTypes = "")
        {
            // Both filters are optional: asOfDateTime defaults to null and reportTypes to an empty
            // string. Each is handed over unformatted, so the date's text form is decided by
            // QueryStringHelper.
            var parameters = new Dictionary<string, object>
            {
                { "asOfDateTime", asOfDateTime },
                { "reportTypes", reportTypes }
            };
            // No slash separates Expired from the query text.
            var uri = $"Reporting/ReportRequests/Expired{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Contract.ExpiredReportRequests>();
        }

        /// <summary>
        /// Get all queued report requests
        /// </summary>
        public async Task<RestResponse<Contract.ReportRequests>> GetQueued()
        {
            // Queued takes no filters, and its result reuses the ReportRequests contract that
            // GetAll returns.
            var uri = $"Reporting/ReportRequests/Queued";
            return await restClient.AtUrl(uri).Get<Contract.ReportRequests>();
        }

        /// <summary>
        /// Create a report request
        /// </summary>
        public async Task<RestResponse<Contract.ReportRequest>> Create(Contract.ReportRequest reportRequest)
        {
            // Posting to the collection route reads the result back as a ReportRequest as well.
            var uri = $"Reporting/ReportRequests/";
            return await restClient.AtUrl(uri).Post<Contract.ReportRequest, Contract.ReportRequest>(reportRequest);
        }

        /// <summary>
        /// Update a report request
        /// </summary>
        public async Task<RestResponse<Contract.ReportRequest>> Update(int id, Contract.ReportRequest reportRequest)
        {
            // Only the URL carries the id; the body is sent as given.
            var uri = $"Reporting/ReportRequests/{id}";
            return await restClient.AtUrl(uri).Put<Contract.ReportRequest, Contract.ReportRequest>(reportRequest);
        }

        /// <summary>
        /// Flushes incomplete report requests
        /// </summary>
        public async Task<RestResponse<NoResponse>> FlushIncomplete()
        {
            // This is a PUT with no body, using the Put overload that takes only the response
            // type, NoResponse.
            var uri = $"Reporting/ReportRequests/FlushIncomplete";
            return await restClient.AtUrl(uri).Put<NoResponse>();
        }

        /// <summary>
        /// Delete all expired report requests
        /// </summary>
        public async Task<RestResponse<NoResponse>> DeleteAllExpired(DateTime? asOfDateTime = null)
        {
            // Only asOfDateTime is sent here, with no reportTypes filter as in GetAllExpired, so
            // this DELETE on the Expired path cannot be narrowed by report type from this method.
            var parameters = new Dictionary<string, object>
            {
                { "asOfDateTime", asOfDateTime }
            };
            var uri = $"Reporting/ReportRequests/Expired{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Delete();
        }
        
        /// <summary>
        /// Generates scheduled reports
        /// </summary>
        public async Task<RestResponse<Contract.GenerateScheduledResponse>> GenerateScheduled(Contract.GenerateScheduledRequest generateScheduledRequest)
        {
            // The request and response contracts differ here: a GenerateScheduledRequest is posted
            // and a GenerateScheduledResponse is read back.
            var uri = $"Reporting/ReportRequests/GenerateScheduled";
            return await restClient.AtUrl(uri).Post<Contract.GenerateScheduledRequest, Contract.GenerateScheduledResponse>(generateScheduledRequest);
        }
    }


    /// <summary>
    /// Mirrors ReportRequestsFacade method for method, but returns unsent Contract.Request objects
    /// whose URIs and return type names match the direct calls.
    /// </summary>
    public class ReportRequestsFacadeBatch
    {
        private IRestClient restClient;

        public ReportRequestsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a single report request
        /// </summary>
        public Contract.Request Get(int id, Contract.DependsOnRequests dependsOnRequests = null)
        {
            // Id 0 and ContinueOnError false are fixed for every descriptor in this class, and
            // dependsOnRequests is stored as passed, null by default.
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportRequest"
            };
            ret.Content = null;
            // The base URL and relative path are joined by plain concatenation. The relative part
            // never starts with a slash, so any separator must come from GetBaseUrl.
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportRequests/{id}";
            return ret;
        }

        /// <summary>
        /// Get all report requests
        /// </summary>
        public Contract.Request GetAll(bool? activeOnly = null, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportRequests"
            };
            ret.Content = null;
            // This is the same single filter as the direct GetAll, and a null activeOnly is placed
            // in the dictionary unchanged.
            var parameters = new Dictionary<string, object>
            {
                { "activeOnly", activeOnly }
            };
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportRequests/{QueryStringHelper.BuildQueryStrings(parameters)}";
            return ret;
        }

        /// <summary>
        /// Get all expired report requests
        /// </summary>
        public Contract.Request GetAllExpired(DateTime? asOfDateTime = null, string reportTypes = "", Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ExpiredReportRequests"
            };
            ret.Content = null;
            var parameters = new Dictionary<string, object>
            {
                { "asOfDateTime", asOfDateTime },
                { "reportTypes", reportTypes }
            };
            // This is the Expired route with both filters, identical to the direct GetAllExpired
            // apart from the absolute prefix.
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportRequests/Expired{QueryStringHelper.BuildQueryStrings(parameters)}";
            return ret;
        }

        /// <summary>
        /// Get all queued report requests
        /// </summary>
        public Contract.Request GetQueued(Contract.DependsOnRequests dependsOnRequests = null)
        {
            // The return type is the plural ReportRequests, the same contract GetAll uses.
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportRequests"
            };
            ret.Content = null;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportRequests/Queued";
            return ret;
        }

        /// <summary>
        /// Create a report request
        /// </summary>
        public Contract.Request Create(Contract.ReportRequest reportRequest, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportRequest"
            };
            // The ReportRequest object is stored directly as Content, and no serialization happens
            // here.
            ret.Content = reportRequest;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportRequests/";
            return ret;
        }

        /// <summary>
        /// Update a report request
        /// </summary>
        public Contract.Request Update(int id, Contract.ReportRequest reportRequest, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportRequest"
            };
            ret.Content = reportRequest;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportRequests/{id}";
            return ret;
        }

        /// <summary>
        /// Flushes incomplete report requests
        /// </summary>
        public Contract.Request FlushIncomplete(Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // FlushIncomplete is a PUT yet carries no Content, matching the body-less direct call.
            ret.Content = null;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportRequests/FlushIncomplete";
            return ret;
        }

        /// <summary>
        /// Delete all expired report requests
        /// </summary>
        public Contract.Request DeleteAllExpired(DateTime? asOfDateTime = null, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            ret.Content = null;
            // Only asOfDateTime is added, so this DELETE descriptor differs from the GetAllExpired
            // one in its verb and in the missing reportTypes filter.
            var parameters = new Dictionary<string, object>
            {
                { "asOfDateTime", asOfDateTime }
            };
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportRequests/Expired{QueryStringHelper.BuildQueryStrings(parameters)}";
            return ret;
        }
        
        /// <summary>
        /// Generates scheduled reports
        /// </summary>
        public Contract.Request GenerateScheduled(Contract.GenerateScheduledRequest generateScheduledRequest, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.GenerateScheduledResponse"
            };
            // Content is the GenerateScheduledRequest, while ReturnTypeString names the response
            // contract, because the two types differ.
            ret.Content = generateScheduledRequest;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportRequests/GenerateScheduled";
            return ret;
        }
    }
}
