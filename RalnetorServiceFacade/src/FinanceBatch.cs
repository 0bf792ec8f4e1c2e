/*
 * Mirrors Finance with the Request-building variants of the same eighteen facades, each
 * constructed once around the shared IRestClient passed in. A caller picks an area through a
 * property and gets Request objects back instead of responses. The property setters are private,
 * so the facades stay as the constructor made them.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class FinanceBatch
    {
        IRestClient restClient;
        public GiftCertificatesFacadeBatch GiftCertificates { get; private set; }
        public AppealsFacadeBatch Appeals { get; private set; }
        public CampaignDesignationsFacadeBatch CampaignDesignations { get; private set; }
        public CampaignFundsFacadeBatch CampaignFunds { get; private set; }
        public CampaignsFacadeBatch Campaigns { get; private set; }
        public FinanceContributionsFacadeBatch FinanceContributions { get; private set; }
        public DocumentsFacadeBatch Documents { get; private set; }
        public FundsFacadeBatch Funds { get; private set; }
        public MembershipLevelsFacadeBatch MembershipLevels { get; private set; }
        public MembershipOrganizationsFacadeBatch MembershipOrganizations { get; private set; }
        public PlansFacadeBatch Plans { get; private set; }
        public PlanWorkersFacadeBatch PlanWorkers { get; private set; }
        public PortfoliosFacadeBatch Portfolios { get; private set; }
        public SourcesFacadeBatch Sources { get; private set; }
        public StepsFacadeBatch Steps { get; private set; }
        public WorkersFacadeBatch Workers { get; private set; }
        /// <summary>
        /// Here the leading "Batch" belongs to the area name, as in Finance's
        /// BatchMaintenanceFacade, while the "FacadeBatch" suffix marks the Request-building form
        /// used throughout this class.
        /// </summary>
        public BatchMaintenanceFacadeBatch BatchMaintenance { get; private set; }
        public BatchTypeUserGroupFacadeBatch BatchTypeUserGroup { get; private set; }
        /// <summary>
        /// The client is passed unchanged to all eighteen constructors, so each builder takes its
        /// base URL from the same instance.
        /// </summary>
        public FinanceBatch(IRestClient restClient)
        {
            this.restClient = restClient;
            GiftCertificates = new GiftCertificatesFacadeBatch(restClient);
            Appeals = new AppealsFacadeBatch(restClient);
            CampaignDesignations = new CampaignDesignationsFacadeBatch(restClient);
            CampaignFunds = new CampaignFundsFacadeBatch(restClient);
            Campaigns = new CampaignsFacadeBatch(restClient);
            FinanceContributions = new FinanceContributionsFacadeBatch(restClient);
            Documents = new DocumentsFacadeBatch(restClient);
            Funds = new FundsFacadeBatch(restClient);
            MembershipLevels = new MembershipLevelsFacadeBatch(restClient);
            MembershipOrganizations = new MembershipOrganizationsFacadeBatch(restClient);
            Plans = new PlansFacadeBatch(restClient);
            PlanWorkers = new PlanWorkersFacadeBatch(restClient);
            Portfolios = new PortfoliosFacadeBatch(restClient);
            Sources = new SourcesFacadeBatch(restClient);
            Steps = new StepsFacadeBatch(restClient);
            Workers = new WorkersFacadeBatch(restClient);
            BatchMaintenance = new BatchMaintenanceFacadeBatch(restClient);
            BatchTypeUserGroup = new BatchTypeUserGroupFacadeBatch(restClient);
        }
    }

}
