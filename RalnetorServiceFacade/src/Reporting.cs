
/*
 * Bundles the reporting facades behind one object, each reachable through a named property. The
 * constructor builds all of them from one IRestClient reference, so they share that client's
 * state. The private setters keep each property fixed once construction is done.
 */
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Service methods available within the Data API
    /// </summary>
    public class Reporting
    {
        private IRestClient restClient;
        public ReportSchedulesFacade ReportSchedules { get; private set; }
        public ReportRequestsFacade ReportRequests { get; private set; }
        public AuditLogsFacade AuditLogs { get; private set; }
        public ListsFacade Lists { get; private set; }
        public ReportsFacade Reports { get; private set; }
        public QueryElementsFacade QueryElements { get; private set; }
        public OutputSetsFacade OutputSets { get; private set; }
        public QueryElementGroupsFacade QueryElementGroups { get; private set; }
        public QueryElementFiltersFacade QueryElementFilters { get; private set; }
        public AnalyticsReportsFacade AnalyticsReports { get; private set; }

        /// <summary>
        /// Creates every facade eagerly and passes the parameter, not the field, to each one. No
        /// null check happens here. An exception from any facade constructor abandons construction
        /// of the whole Reporting object.
        /// </summary>
        public Reporting(IRestClient restClient) {
            this.restClient = restClient;
            this.ReportSchedules = new ReportSchedulesFacade(restClient);
            this.ReportRequests = new ReportRequestsFacade(restClient);
            this.AuditLogs = new AuditLogsFacade(restClient);
            this.Lists = new ListsFacade(restClient);
            this.Reports = new ReportsFacade(restClient);
            this.QueryElements = new QueryElementsFacade(restClient);
            this.OutputSets = new OutputSetsFacade(restClient);
            this.QueryElementGroups = new QueryElementGroupsFacade(restClient);
            this.QueryElementFilters = new QueryElementFiltersFacade(restClient);
            this.AnalyticsReports = new AnalyticsReportsFacade(restClient);
        }
    }
}
