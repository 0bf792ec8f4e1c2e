
/*
 * Mirrors Reporting property for property, but each property holds the FacadeBatch type instead of
 * the Facade type; for example, ReportSchedules is a ReportSchedulesFacadeBatch. The IRestClient
 * given to the constructor is stored and passed to every facade, so all of them share it. The
 * private setters keep each property fixed once construction finishes.
 */
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Service methods available within the Data API
    /// </summary>
    public class ReportingBatch
    {
        private IRestClient restClient;
        public ReportSchedulesFacadeBatch ReportSchedules { get; private set; }
        public ReportRequestsFacadeBatch ReportRequests { get; private set; }
        public AuditLogsFacadeBatch AuditLogs { get; private set; }
        public ListsFacadeBatch Lists { get; private set; }
        public ReportsFacadeBatch Reports { get; private set; }
        public QueryElementsFacadeBatch QueryElements { get; private set; }
        public OutputSetsFacadeBatch OutputSets { get; private set; }
        public QueryElementGroupsFacadeBatch QueryElementGroups { get; private set; }
        public QueryElementFiltersFacadeBatch QueryElementFilters { get; private set; }
        public AnalyticsReportsFacadeBatch AnalyticsReports { get; private set; }

        /// <summary>
        /// Builds all ten facades eagerly, in declaration order, from the same client reference,
        /// with no null check of its own. A property added above without a matching line here would
        /// stay null. If any facade constructor throws, no ReportingBatch is returned.
        /// </summary>
        public ReportingBatch(IRestClient restClient) {
            this.restClient = restClient;
            this.ReportSchedules = new ReportSchedulesFacadeBatch(restClient);
            this.ReportRequests = new ReportRequestsFacadeBatch(restClient);
            this.AuditLogs = new AuditLogsFacadeBatch(restClient);
            this.Lists = new ListsFacadeBatch(restClient);
            this.Reports = new ReportsFacadeBatch(restClient);
            this.QueryElements = new QueryElementsFacadeBatch(restClient);
            this.OutputSets = new OutputSetsFacadeBatch(restClient);
            this.QueryElementGroups = new QueryElementGroupsFacadeBatch(restClient);
            this.QueryElementFilters = new QueryElementFiltersFacadeBatch(restClient);
            this.AnalyticsReports = new AnalyticsReportsFacadeBatch(restClient);
        }
    }
}
