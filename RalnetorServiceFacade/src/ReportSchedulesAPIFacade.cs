/*
 * Exposes the Reporting/ReportSchedules routes: fetching one schedule or the list, asking for the
 * next run of a schedule, saving a new one and updating an existing one. ReportSchedulesFacade
 * sends each call at once through IRestClient. ReportSchedulesFacadeBatch instead returns a
 * Contract.Request describing the same call, with an absolute URI built from GetBaseUrl, and sends
 * nothing itself. Both classes spell out the same relative paths, so they must be kept in step.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class ReportSchedulesFacade
    {
        /// <summary>
        /// This is the only state; it is set by the constructor and shared by all methods.
        /// </summary>
        private IRestClient restClient;

        public ReportSchedulesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets details of an individual report schedule
        /// </summary>
        public async Task<RestResponse<Contract.ReportSchedule>> Get(int id)
        {
            // The int id becomes the final path segment; for example, 12 gives
            // Reporting/ReportSchedules/12.
            var uri = $"Reporting/ReportSchedules/{id}";
            return await restClient.AtUrl(uri).Get<Contract.ReportSchedule>();
        }

        /// <summary>
        /// Gets a list of report schedules
        /// </summary>
        public async Task<RestResponse<Contract.ReportSchedules>> GetAll(bool? activeOnly = null)
        {
            // A null activeOnly, the default, is put in the dictionary as is, and whether it
            // reaches the URL is up to BuildQueryStrings.
            var parameters = new Dictionary<string, object>
            {
                { "activeOnly", activeOnly }
            };
            var uri = $"Reporting/ReportSchedules/{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Contract.ReportSchedules>();
        }

        /// <summary>
        /// Calculate the next scheduled run date
        /// </summary>
        public async Task<RestResponse<Contract.ReportScheduleNextRun>> CalculateNextRun(Contract.ReportScheduleNextRequest reportScheduleNextRequest)
        {
            // CalculateNextRun is a POST, so its input travels as a ReportScheduleNextRequest body
            // rather than in the query string, and a ReportScheduleNextRun is read back.
            var uri = $"Reporting/ReportSchedules/CalculateNextRun";
            return await restClient.AtUrl(uri).Post<Contract.ReportScheduleNextRequest, Contract.ReportScheduleNextRun>(reportScheduleNextRequest);
        }

        /// <summary>
        /// Save a new report schedule
        /// </summary>
        public async Task<RestResponse<Contract.ReportSchedule>> Save(Contract.ReportSchedule reportSchedule)
        {
            // Save posts to the collection route with no id and reads the result back as a
            // ReportSchedule.
            var uri = $"Reporting/ReportSchedules/";
            return await restClient.AtUrl(uri).Post<Contract.ReportSchedule, Contract.ReportSchedule>(reportSchedule);
        }

        /// <summary>
        /// Update an existing report schedule
        /// </summary>
        public async Task<RestResponse<Contract.ReportSchedule>> Update(int id, Contract.ReportSchedule reportSchedule)
        {
            // Update puts the id in the URL only, and the body is sent unchanged.
            var uri = $"Reporting/ReportSchedules/{id}";
            return await restClient.AtUrl(uri).Put<Contract.ReportSchedule, Contract.ReportSchedule>(reportSchedule);
        }
    }


    /// <summary>
    /// Builds unsent Contract.Request descriptors matching ReportSchedulesFacade, and calls only
    /// GetBaseUrl on the client.
    /// </summary>
    public class ReportSchedulesFacadeBatch
    {
        private IRestClient restClient;

        public ReportSchedulesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets details of an individual report schedule
        /// </summary>
        public Contract.Request Get(int id, Contract.DependsOnRequests dependsOnRequests = null)
        {
            // Every descriptor gets the same fixed defaults: Id 0, ContinueOnError false, and
            // DependsOnRequests as passed, null when omitted.
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportSchedule"
            };
            ret.Content = null;
            // The base URL and relative path are concatenated with no separator added.
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportSchedules/{id}";
            return ret;
        }

        /// <summary>
        /// Gets a list of report schedules
        /// </summary>
        public Contract.Request GetAll(bool? activeOnly = null, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportSchedules"
            };
            ret.Content = null;
            var parameters = new Dictionary<string, object>
            {
                { "activeOnly", activeOnly }
            };
            // This is the same query text as the direct GetAll, prefixed with the base URL.
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportSchedules/{QueryStringHelper.BuildQueryStrings(parameters)}";
            return ret;
        }

        /// <summary>
        /// Calculate the next scheduled run date
        /// </summary>
        public Contract.Request CalculateNextRun(Contract.ReportScheduleNextRequest reportScheduleNextRequest, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportScheduleNextRun"
            };
            // The next-run request becomes Content, and ReturnTypeString names
            // ReportScheduleNextRun, not the request type.
            ret.Content = reportScheduleNextRequest;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportSchedules/CalculateNextRun";
            return ret;
        }

        /// <summary>
        /// Save a new report schedule
        /// </summary>
        public Contract.Request Save(Contract.ReportSchedule reportSchedule, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportSchedule"
            };
            // Save and Update both carry the schedule as Content. They differ in verb (POST versus
            // PUT) and in whether the id is in the path.
            ret.Content = reportSchedule;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportSchedules/";
            return ret;
        }

        /// <summary>
        /// Update an existing report schedule
        /// </summary>
        public Contract.Request Update(int id, Contract.ReportSchedule reportSchedule, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportSchedule"
            };
            ret.Content = reportSchedule;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/ReportSchedules/{id}";
            return ret;
        }
    }
}
