/*
 * Wraps the Reporting/AnalyticsReports endpoints as awaitable calls. Each method builds a path
 * relative to the injected client, selects it with AtUrl, issues one GET, POST, PUT or DELETE and
 * returns the client's typed RestResponse. Nothing is held but the client, so the calls are
 * independent and can run in any order.
 */
using Newtonsoft.Json;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class AnalyticsReportsFacade
    {
        /// <summary>
        /// Set once by the constructor and shared by all five methods; the paths handed to it carry
        /// no host part.
        /// </summary>
        IRestClient restClient;

        public AnalyticsReportsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        public async Task<RestResponse<AnalyticsReports>> GetAll()
        {
            string uri = $"Reporting/AnalyticsReports/";
            return await restClient.AtUrl(uri).Get<AnalyticsReports>();
        }

        public async Task<RestResponse<AnalyticsReport>> Get(int analyticsReportId)
        {
            string uri = $"Reporting/AnalyticsReports/{analyticsReportId}";
            return await restClient.AtUrl(uri).Get<AnalyticsReport>();
        }

        public async Task<RestResponse<AnalyticsReport>> Create(AnalyticsReport analyticsReport)
        {
            string uri = $"Reporting/AnalyticsReports/";
            // The report is sent as the body and the reply is read back as an AnalyticsReport, the
            // same type going out and coming in.
            return await restClient.AtUrl(uri).Post<AnalyticsReport, AnalyticsReport>(analyticsReport);
        }

        public async Task<RestResponse<AnalyticsReport>> Update(int analyticsReportId, AnalyticsReport analyticsReport)
        {
            string uri = $"Reporting/AnalyticsReports/{analyticsReportId}";
            // The id chooses the path while the body carries the new state of the report.
            return await restClient.AtUrl(uri).Put<AnalyticsReport, AnalyticsReport>(analyticsReport);
        }

        public async Task<RestResponse<NoResponse>> Delete(int analyticsReportId)
        {
            string uri = $"Reporting/AnalyticsReports/{analyticsReportId}";
            // Delete takes no type argument, and its result is typed as NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
