/*
 * Exposes the Reporting/Reports routes for reading reports, their categories, their parameters,
 * parameter option values, per-parameter custom data and the saved defaults of a user group.
 * ReportsFacade sends each call immediately through IRestClient and awaits a typed RestResponse.
 * ReportsFacadeBatch returns a Contract.Request carrying the verb, an absolute URI built from
 * GetBaseUrl, the body and the fully qualified return type name, and sends nothing itself. Reports
 * are keyed by a string id, unlike the int ids used on the other reporting routes. That string
 * goes in the path for Get but in the query text for GetCustomData and GetReportParameters.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class ReportsFacade
    {
        /// <summary>
        /// Set by the constructor and used by every method; there is no other state.
        /// </summary>
        private IRestClient restClient;

        public ReportsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Returns a specific report
        /// </summary>
        public async Task<RestResponse<Contract.Report>> Get(string reportId)
        {
            // reportId is a string interpolated into the path as given; for example, an id of abc
            // gives Reporting/Reports/abc.
            var uri = $"Reporting/Reports/{reportId}";
            return await restClient.AtUrl(uri).Get<Contract.Report>();
        }

        /// <summary>
        /// Returns a list of the custom data for the passed parameter in the report
        /// </summary>
        public async Task<RestResponse<Contract.ReportCustomDataCollection>> GetCustomData(string reportId, int parameterId)
        {
            // Here reportId goes into the query text alongside the int parameterId rather than
            // into the path, and both are handed to BuildQueryStrings as objects.
            var parameters = new Dictionary<string, object>
            {
                { "reportId", reportId },
                { "parameterId", parameterId }
            };
            // CustomData is followed directly by the query text, with no slash.
            var uri = $"Reporting/Reports/CustomData{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Contract.ReportCustomDataCollection>();
        }

        /// <summary>
        /// Gets a list of parameter options
        /// </summary>
        public async Task<RestResponse<Contract.ParameterOptions>> GetParameterValues(Contract.ParameterValuesRequest request)
        {
            // Although it only reads options, this is a POST: the ParameterValuesRequest is sent
            // as the body and a ParameterOptions result is read back.
            var uri = $"Reporting/Reports/ParameterValues";
            return await restClient.AtUrl(uri).Post<Contract.ParameterValuesRequest, Contract.ParameterOptions>(request);
        }

        /// <summary>
        /// Gets a list of reports
        /// </summary>
        public async Task<RestResponse<Contract.Reports>> GetAll(string type = "")
        {
            // type defaults to an empty string, and how an empty value appears in the URL is
            // decided by BuildQueryStrings.
            var parameters = new Dictionary<string, object>
            {
                { "type", type }
            };
            var uri = $"Reporting/Reports/{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Contract.Reports>();
        }

        /// <summary>
        /// Gets a list of report categories
        /// </summary>
        public async Task<RestResponse<Contract.ReportCategories>> GetReportCategories()
        {
            var uri = $"Reporting/Reports/Categories";
            return await restClient.AtUrl(uri).Get<Contract.ReportCategories>();
        }

        /// <summary>
        /// Gets saved default parameters for a user group
        /// </summary>
        public async Task<RestResponse<Contract.ReportDefaults>> GetReportDefaults(string userGroup)
        {
            // userGroup is a path segment here, not a query value, so the group name is placed
            // into the URL as given.
            var uri = $"Reporting/Reports/Defaults/{userGroup}";
            return await restClient.AtUrl(uri).Get<Contract.ReportDefaults>();
        }

        /// <summary>
        /// Returns either the parameters of all reports or the parameters for a specific report
        /// </summary>
        public async Task<RestResponse<Contract.ReportParameters>> GetReportParameters(string reportId = "")
        {
            // The reportId key is always added, empty by default. Nothing in this method branches
            // on it, so the choice between all reports and one report is not made here.
            var parameters = new Dictionary<string, object>
            {
                { "reportId", reportId }
            };
            var uri = $"Reporting/Reports/Parameters{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Contract.ReportParameters>();
        }
    }

    /// <summary>
    /// Mirrors ReportsFacade method for method and produces unsent Contract.Request objects. The
    /// client is used only for GetBaseUrl.
    /// </summary>
    public class ReportsFacadeBatch
    {
        private IRestClient restClient;

        public ReportsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Returns a specific report
        /// </summary>
        public Contract.Request Get(string reportId, Contract.DependsOnRequests dependsOnRequests = null)
        {
            // Every descriptor gets Id 0 and ContinueOnError false, and DependsOnRequests is
            // stored as passed, null by default.
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Report"
            };
            ret.Content = null;
            // The string reportId is concatenated after the base URL and route as given, matching
            // the direct Get.
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/Reports/{reportId}";
            return ret;
        }

        /// <summary>
        /// Returns a list of the custom data for the passed parameter in the report
        /// </summary>
        public Contract.Request GetCustomData(string reportId, int parameterId, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportCustomDataCollection"
            };
            ret.Content = null;
            // These are the same two query values as the direct GetCustomData, and parameterId is
            // boxed into the object dictionary.
            var parameters = new Dictionary<string, object>
            {
                { "reportId", reportId },
                { "parameterId", parameterId }
            };
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/Reports/CustomData{QueryStringHelper.BuildQueryStrings(parameters)}";
            return ret;
        }

        /// <summary>
        /// Gets a list of parameter options
        /// </summary>
        public Contract.Request GetParameterValues(Contract.ParameterValuesRequest request, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ParameterOptions"
            };
            // The ParameterValuesRequest becomes Content of this POST, while ReturnTypeString
            // names ParameterOptions.
            ret.Content = request;
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/Reports/ParameterValues";
            return ret;
        }

        /// <summary>
        /// Gets a list of reports
        /// </summary>
        public Contract.Request GetAll(string type = "", Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Reports"
            };
            ret.Content = null;
            // This is the same type filter, empty by default, as the direct GetAll.
            var parameters = new Dictionary<string, object>
            {
                { "type", type }
            };
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/Reports/{QueryStringHelper.BuildQueryStrings(parameters)}";
            return ret;
        }

        /// <summary>
        /// Gets a list of report categories
        /// </summary>
        public Contract.Request GetReportCategories(Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportCategories"
            };
            ret.Content = null;
            // Categories takes no parameters, so Content is null and no query text is built.
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/Reports/Categories";
            return ret;
        }

        /// <summary>
        /// Gets saved default parameters for a user group
        /// </summary>
        public Contract.Request GetReportDefaults(string userGroup, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportDefaults"
            };
            ret.Content = null;
            // userGroup is a path segment, exactly as in the direct GetReportDefaults.
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/Reports/Defaults/{userGroup}";
            return ret;
        }

        /// <summary>
        /// Returns either the parameters of all reports or the parameters for a specific report
        /// </summary>
        public Contract.Request GetReportParameters(string reportId = "", Contract.DependsOnRequests dependsOnRequests = null)
        {
            var ret = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReportParameters"
            };
            ret.Content = null;
            // reportId, empty by default, is always put in the dictionary, as in the direct
            // GetReportParameters.
            var parameters = new Dictionary<string, object>
            {
                { "reportId", reportId }
            };
            ret.Uri = restClient.GetBaseUrl() + $"Reporting/Reports/Parameters{QueryStringHelper.BuildQueryStrings(parameters)}";
            return ret;
        }
    }
}
