/*
 * Batch-side counterpart of Crm: it holds one builder per CRM area under the same property names,
 * each of a FacadeBatch type made with the shared rest client. BatchFacade creates a single
 * CrmBatch in its constructor and exposes it as its Crm property, so callers reach these builders
 * through that facade. As in Crm, all 37 builders are created eagerly in the constructor and never
 * reassigned, since the setters are private.
 */
namespace Ralnetor.Service.Facade
{
	public class CrmBatch
	{
		/// <summary>
		/// Holds the same client BatchFacade passes in, which is also the client that
		/// BatchFacade.Call posts the batch through.
		/// </summary>
		private IRestClient restClient;

		public CrmBatch(IRestClient restClient)
		{
			// The builders below receive the parameter directly, so storing the field first is not
			// needed for them to be set up.
			this.restClient = restClient;
			// Every builder shares one client instance, so all requests built from this object use
			// the same base URL source as the batch that later sends them.
			ConstituentContributions = new ConstituentContributionsFacadeBatch(restClient);
			ConstituentDocuments = new ConstituentDocumentsFacadeBatch(restClient);
			Memberships = new MembershipsFacadeBatch(restClient);
			PackageHistory = new PackageHistoryFacadeBatch(restClient);
			PaymentHistory = new PaymentHistoryFacadeBatch(restClient);
			TransactionHistory = new TransactionHistoryFacadeBatch(restClient);
			TicketHistory = new TicketHistoryFacadeBatch(restClient);
			// Assignments are independent of one another; their order changes nothing about the
			// resulting object.
			Accounts = new AccountsFacadeBatch(restClient);
			Addresses = new AddressesFacadeBatch(restClient);
			AffiliationInfo = new AffiliationInfoFacadeBatch(restClient);
			Affiliations = new AffiliationsFacadeBatch(restClient);
			Aliases = new AliasesFacadeBatch(restClient);
			Associations = new AssociationsFacadeBatch(restClient);
			Attributes = new AttributesFacadeBatch(restClient);
			Constituencies = new ConstituenciesFacadeBatch(restClient);
			Constituents = new ConstituentsFacadeBatch(restClient);
			ContactPointPurposeMaps = new ContactPointPurposeMapsFacadeBatch(restClient);
			ContactPoints = new ContactPointsFacadeBatch(restClient);
			ElectronicAddresses = new ElectronicAddressesFacadeBatch(restClient);
			Interests = new InterestsFacadeBatch(restClient);
			Actions = new ActionsFacadeBatch(restClient);
			Issues = new IssuesFacadeBatch(restClient);
			Phones = new PhonesFacadeBatch(restClient);
			ProgramListings = new ProgramListingsFacadeBatch(restClient);
			Rankings = new RankingsFacadeBatch(restClient);
			Relationships = new RelationshipsFacadeBatch(restClient);
			Salutations = new SalutationsFacadeBatch(restClient);
			WebLogins = new WebLoginsFacadeBatch(restClient);
			SpecialActivities = new SpecialActivitiesFacadeBatch(restClient);
			GiftAidDeclarations = new GiftAidDeclarationsFacadeBatch(restClient);
			WorkerQualifications = new WorkerQualificationsFacadeBatch(restClient);
			ContactPermissions = new ContactPermissionsFacadeBatch(restClient);
			AttendanceHistory = new AttendanceHistoryFacadeBatch(restClient);
			Assets = new AssetsFacadeBatch(restClient);
			Research = new ResearchFacadeBatch(restClient);
			Philanthropy = new PhilanthropyFacadeBatch(restClient);
			CumulativeGivingReceipts = new CumulativeGivingReceiptsFacadeBatch(restClient);
        }

		/// <summary>
		/// Names match the Crm properties one to one, so an area is reached as Crm.X on a plain Crm
		/// object or as Crm.X on a BatchFacade.
		/// </summary>
		public ConstituentContributionsFacadeBatch ConstituentContributions { get; private set; }
		public ConstituentDocumentsFacadeBatch ConstituentDocuments { get; private set; }
		public MembershipsFacadeBatch Memberships { get; private set; }
		public PackageHistoryFacadeBatch PackageHistory { get; private set; }
		public PaymentHistoryFacadeBatch PaymentHistory { get; private set; }
		public TransactionHistoryFacadeBatch TransactionHistory { get; private set; }
		public TicketHistoryFacadeBatch TicketHistory { get; private set; }
		public AccountsFacadeBatch Accounts { get; private set; }
		public AddressesFacadeBatch Addresses { get; private set; }
		public AffiliationInfoFacadeBatch AffiliationInfo { get; private set; }
		public AffiliationsFacadeBatch Affiliations { get; private set; }
		public AliasesFacadeBatch Aliases { get; private set; }
		public AssociationsFacadeBatch Associations { get; private set; }
		public AttributesFacadeBatch Attributes { get; private set; }
		public ConstituenciesFacadeBatch Constituencies { get; private set; }
		/// <summary>
		/// The constituents builder is reached from a BatchFacade by way of its Crm property.
		/// </summary>
		public ConstituentsFacadeBatch Constituents { get; private set; }
		public ContactPointPurposeMapsFacadeBatch ContactPointPurposeMaps { get; private set; }
		public ContactPointsFacadeBatch ContactPoints { get; private set; }
		public ElectronicAddressesFacadeBatch ElectronicAddresses { get; private set; }
		public InterestsFacadeBatch Interests { get; private set; }
		public ActionsFacadeBatch Actions { get; private set; }
		public IssuesFacadeBatch Issues { get; private set; }
		public PhonesFacadeBatch Phones { get; private set; }
		public ProgramListingsFacadeBatch ProgramListings { get; private set; }
		public RankingsFacadeBatch Rankings { get; private set; }
		public RelationshipsFacadeBatch Relationships { get; private set; }
		public SalutationsFacadeBatch Salutations { get; private set; }
		public WebLoginsFacadeBatch WebLogins { get; private set; }
		public SpecialActivitiesFacadeBatch SpecialActivities { get; private set; }
		public GiftAidDeclarationsFacadeBatch GiftAidDeclarations { get; private set; }
		public WorkerQualificationsFacadeBatch WorkerQualifications { get; private set; }
		public ContactPermissionsFacadeBatch ContactPermissions { get; private set; }
		public AttendanceHistoryFacadeBatch AttendanceHistory { get; private set; }
		public AssetsFacadeBatch Assets { get; private set; }
		public ResearchFacadeBatch Research { get; private set; }
		public PhilanthropyFacadeBatch Philanthropy { get; private set; }
		/// <summary>
		/// Adding an area to the batch side needs a property here, an assignment in the constructor
		/// and the matching entry in Crm.
		/// </summary>
		public CumulativeGivingReceiptsFacadeBatch CumulativeGivingReceipts { get; private set; }
	}
}
