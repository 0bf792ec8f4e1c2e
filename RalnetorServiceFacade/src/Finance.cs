/*
 * Collects eighteen finance-area facades as properties of a single object, covering gift
 * certificates, appeals, campaigns, funds, membership, plans, portfolios, workers and batch
 * maintenance. The constructor creates each facade once around the same IRestClient, so callers
 * reach every area through one entry point that shares one client. The properties have private
 * setters, so the set of facades cannot be swapped by callers after construction.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class Finance
    {
        IRestClient restClient;
        public GiftCertificatesFacade GiftCertificates { get; private set; }
        public AppealsFacade Appeals { get; private set; }
        public CampaignDesignationsFacade CampaignDesignations { get; private set; }
        public CampaignFundsFacade CampaignFunds { get; private set; }
        public CampaignsFacade Campaigns { get; private set; }
        public FinanceContributionsFacade FinanceContributions { get; private set; }
        public DocumentsFacade Documents { get; private set; }
        public FundsFacade Funds { get; private set; }
        public MembershipLevelsFacade MembershipLevels { get; private set; }
        public MembershipOrganizationsFacade MembershipOrganizations { get; private set; }
        public PlansFacade Plans { get; private set; }
        public PlanWorkersFacade PlanWorkers { get; private set; }
        public PortfoliosFacade Portfolios { get; private set; }
        public SourcesFacade Sources { get; private set; }
        public StepsFacade Steps { get; private set; }
        public WorkersFacade Workers { get; private set; }
        /// <summary>
        /// BatchMaintenance and BatchTypeUserGroup are ordinary direct-call facades here, like the
        /// rest. Their Request-building counterparts are held by FinanceBatch.
        /// </summary>
        public BatchMaintenanceFacade BatchMaintenance { get; private set; }
        public BatchTypeUserGroupFacade BatchTypeUserGroup { get; private set; }
        /// <summary>
        /// Every facade receives the same client instance, so using a different client means
        /// constructing a new Finance.
        /// </summary>
        public Finance(IRestClient restClient)
        {
            this.restClient = restClient;
            GiftCertificates = new GiftCertificatesFacade(restClient);
            Appeals = new AppealsFacade(restClient);
            CampaignDesignations = new CampaignDesignationsFacade(restClient);
            CampaignFunds = new CampaignFundsFacade(restClient);
            Campaigns = new CampaignsFacade(restClient);
            FinanceContributions = new FinanceContributionsFacade(restClient);
            Documents = new DocumentsFacade(restClient);
            Funds = new FundsFacade(restClient);
            MembershipLevels = new MembershipLevelsFacade(restClient);
            MembershipOrganizations = new MembershipOrganizationsFacade(restClient);
            Plans = new PlansFacade(restClient);
            PlanWorkers = new PlanWorkersFacade(restClient);
            Portfolios = new PortfoliosFacade(restClient);
            Sources = new SourcesFacade(restClient);
            Steps = new StepsFacade(restClient);
            Workers = new WorkersFacade(restClient);
            BatchMaintenance = new BatchMaintenanceFacade(restClient);
            BatchTypeUserGroup = new BatchTypeUserGroupFacade(restClient);
        }
    }

}
