/*
 * Describes the same AnalyticsReports calls as unsent Request objects for a batch instead of
 * performing them. Each method fills in the HTTP method, an absolute URI, the body and the
 * contract type name the reply should be read as, then returns the object so a caller can collect
 * and submit it. The optional DependsOnRequests argument is passed through unchanged so requests
 * can be chained. Every request starts with Id 0 and ContinueOnError false, and nothing here
 * changes them, so any numbering or error tolerance has to be set on the returned object.
 */
using Newtonsoft.Json;
using System;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class AnalyticsReportsFacadeBatch
    {
        /// <summary>
        /// Used only for GetBaseUrl; no request is sent through it in this class.
        /// </summary>
        private IRestClient restClient;

        public AnalyticsReportsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(DependsOnRequests dependsOnRequests = null)
        {
            // The reply type travels as a full type name in a string, since a batch Request
            // carries no generic parameter; a renamed contract type would no longer match this
            // literal.
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.AnalyticsReports"
            };

            // GET requests have no body, so Content is cleared explicitly.
            __request.Content = null;

            
            // The base URL and the path are joined by plain string concatenation with no separator
            // added, so only a base ending in a slash gives a well-formed address.
            __request.Uri =  restClient.GetBaseUrl() + $"Reporting/AnalyticsReports/";

            return __request;
        }

        public Request Get(int analyticsReportId, DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.AnalyticsReport"
            };

            __request.Content = null;

            
            __request.Uri =  restClient.GetBaseUrl() + $"Reporting/AnalyticsReports/{analyticsReportId}";

            return __request;
        }

        public Request Create(AnalyticsReport analyticsReport, DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.AnalyticsReport"
            };

            // The report is placed on Content as it is; no serialization happens here.
            __request.Content = analyticsReport;

            __request.Uri =  restClient.GetBaseUrl() + $"Reporting/AnalyticsReports/";

            return __request;
        }

        public Request Update(int analyticsReportId, AnalyticsReport analyticsReport, DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.AnalyticsReport"
            };

            __request.Content = analyticsReport;

            // The id goes into the URI and the report into the body, mirroring the awaitable
            // Update.
            __request.Uri =  restClient.GetBaseUrl() + $"Reporting/AnalyticsReports/{analyticsReportId}";

            return __request;
        }

        public Request Delete(int analyticsReportId, DependsOnRequests dependsOnRequests = null)
        {
            var __request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            // DELETE carries no body, and its reply type is NoResponse.
            __request.Content = null;

            __request.Uri =  restClient.GetBaseUrl() + $"Reporting/AnalyticsReports/{analyticsReportId}";

            return __request;
        }
    }
}
