/*
 * Groups the CRM sub-facades under one object. The constructor creates each one against the same
 * rest client and exposes it through a property, so callers reach CRM resources as Constituents,
 * Addresses and so on. Nothing is created lazily: all 37 sub-facades exist once the constructor
 * returns. The setters are private and only the constructor assigns them, so each property keeps
 * the same instance for the object's lifetime.
 */
namespace Ralnetor.Service.Facade
{
	public class Crm
	{
		/// <summary>
		/// Holds the same reference that every sub-facade below receives.
		/// </summary>
		private IRestClient restClient;

		public Crm(IRestClient restClient)
		{
			// The assignments that follow pass the constructor parameter, not this field, so their
			// order relative to this line does not affect them.
			this.restClient = restClient;
			// Each sub-facade gets the identical client instance, so all of them share its base
			// URL and whatever state that client carries.
			ConstituentContributions = new ConstituentContributionsFacade(restClient);
			ConstituentDocuments = new ConstituentDocumentsFacade(restClient);
			Memberships = new MembershipsFacade(restClient);
			PackageHistory = new PackageHistoryFacade(restClient);
			PaymentHistory = new PaymentHistoryFacade(restClient);
			TransactionHistory = new TransactionHistoryFacade(restClient);
			TicketHistory = new TicketHistoryFacade(restClient);
			// Order here has no effect on the result; each assignment is independent and the
			// sub-facades take no reference to one another.
			Accounts = new AccountsFacade(restClient);
			Addresses = new AddressesFacade(restClient);
			AffiliationInfo = new AffiliationInfoFacade(restClient);
			Affiliations = new AffiliationsFacade(restClient);
			Aliases = new AliasesFacade(restClient);
			Associations = new AssociationsFacade(restClient);
			Attributes = new AttributesFacade(restClient);
			Constituencies = new ConstituenciesFacade(restClient);
			Constituents = new ConstituentsFacade(restClient);
			ContactPointPurposeMaps = new ContactPointPurposeMapsFacade(restClient);
			ContactPoints = new ContactPointsFacade(restClient);
			ElectronicAddresses = new ElectronicAddressesFacade(restClient);
			Interests = new InterestsFacade(restClient);
			Actions = new ActionsFacade(restClient);
			Issues = new IssuesFacade(restClient);
			Phones = new PhonesFacade(restClient);
			ProgramListings = new ProgramListingsFacade(restClient);
			Rankings = new RankingsFacade(restClient);
			Relationships = new RelationshipsFacade(restClient);
			Salutations = new SalutationsFacade(restClient);
			WebLogins = new WebLoginsFacade(restClient);
			SpecialActivities = new SpecialActivitiesFacade(restClient);
			GiftAidDeclarations = new GiftAidDeclarationsFacade(restClient);
			WorkerQualifications = new WorkerQualificationsFacade(restClient);
			ContactPermissions = new ContactPermissionsFacade(restClient);
			AttendanceHistory = new AttendanceHistoryFacade(restClient);
			Assets = new AssetsFacade(restClient);
			Research = new ResearchFacade(restClient);
			Philanthropy = new PhilanthropyFacade(restClient);
			CumulativeGivingReceipts = new CumulativeGivingReceiptsFacade(restClient);
        }

		/// <summary>
		/// Properties match the constructor assignments one to one. A new sub-facade needs both a
		/// property and an assignment in the constructor; without the assignment its property stays
		/// null.
		/// </summary>
		public ConstituentContributionsFacade ConstituentContributions { get; private set; }
		public ConstituentDocumentsFacade ConstituentDocuments { get; private set; }
		public MembershipsFacade Memberships { get; private set; }
		public PackageHistoryFacade PackageHistory { get; private set; }
		public PaymentHistoryFacade PaymentHistory { get; private set; }
		public TransactionHistoryFacade TransactionHistory { get; private set; }
		public TicketHistoryFacade TicketHistory { get; private set; }
		public AccountsFacade Accounts { get; private set; }
		public AddressesFacade Addresses { get; private set; }
		public AffiliationInfoFacade AffiliationInfo { get; private set; }
		public AffiliationsFacade Affiliations { get; private set; }
		public AliasesFacade Aliases { get; private set; }
		public AssociationsFacade Associations { get; private set; }
		public AttributesFacade Attributes { get; private set; }
		public ConstituenciesFacade Constituencies { get; private set; }
		/// <summary>
		/// Constituents is reached the same way as every other area here, with no extra setup
		/// beyond construction.
		/// </summary>
		public ConstituentsFacade Constituents { get; private set; }
		public ContactPointPurposeMapsFacade ContactPointPurposeMaps { get; private set; }
		public ContactPointsFacade ContactPoints { get; private set; }
		public ElectronicAddressesFacade ElectronicAddresses { get; private set; }
		public InterestsFacade Interests { get; private set; }
		public ActionsFacade Actions { get; private set; }
		public IssuesFacade Issues { get; private set; }
		public PhonesFacade Phones { get; private set; }
		public ProgramListingsFacade ProgramListings { get; private set; }
		public RankingsFacade Rankings { get; private set; }
		public RelationshipsFacade Relationships { get; private set; }
		public SalutationsFacade Salutations { get; private set; }
		public WebLoginsFacade WebLogins { get; private set; }
		public SpecialActivitiesFacade SpecialActivities { get; private set; }
		public GiftAidDeclarationsFacade GiftAidDeclarations { get; private set; }
		public WorkerQualificationsFacade WorkerQualifications { get; private set; }
		public ContactPermissionsFacade ContactPermissions { get; private set; }
		public AttendanceHistoryFacade AttendanceHistory { get; private set; }
		public AssetsFacade Assets { get; private set; }
		public ResearchFacade Research { get; private set; }
		public PhilanthropyFacade Philanthropy { get; private set; }
		/// <summary>
		/// Last of the 37 properties; CrmBatch exposes the same names with types that carry a Batch
		/// suffix.
		/// </summary>
		public CumulativeGivingReceiptsFacade CumulativeGivingReceipts { get; private set; }
	}
}
