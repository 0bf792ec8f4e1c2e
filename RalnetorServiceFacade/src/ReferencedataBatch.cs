
/*
 * Collects a large set of batch facade objects behind one object, so callers reach each one
 * through a named property. The constructor takes a single IRestClient, keeps it in a private
 * field and builds every facade with that same client reference, so all of them share whatever
 * state that one client object holds. Each property is set exactly once, in the constructor, and
 * has a private setter. After construction none can be swapped by callers, and none is null,
 * because a new expression never yields null. Beyond construction the class does no work of its
 * own; calls go through the facades it exposes.
 */
namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Service methods available within the Data API
	/// </summary>
	public class ReferencedataBatch
	{
		/// <summary>
		/// Holds the same client reference that the constructor hands to every facade below. It is
		/// assigned once, and the class offers no getter for it, so outside code cannot read or
		/// replace it through this object.
		/// </summary>
		private IRestClient restClient;
		/// <summary>
		/// Every property in this list follows one pattern: its type is the property name followed
		/// by FacadeBatch, for example Countries is a CountriesFacadeBatch. The private setter
		/// means only code inside this class can assign it. A new entry needs both a declaration
		/// here and an assignment in the constructor. If the assignment is left out, the property
		/// keeps the default value of a reference type and reads as null.
		/// </summary>
		public IntegrationsFacadeBatch Integrations { get; private set; }
		public ReportUserGroupsFacadeBatch ReportUserGroups { get; private set; }
		public ObjectPermissionsFacadeBatch ObjectPermissions { get; private set; }
		public ReferenceTableUserGroupsFacadeBatch ReferenceTableUserGroups { get; private set; }
		public ServiceResourceUserGroupsFacadeBatch ServiceResourceUserGroups { get; private set; }
		public TemplateTypesFacadeBatch TemplateTypes { get; private set; }
		public AccountTypesFacadeBatch AccountTypes { get; private set; }
		public FormatsFacadeBatch Formats { get; private set; }
		public ListCategoriesFacadeBatch ListCategories { get; private set; }
		public PriceTypeReasonsFacadeBatch PriceTypeReasons { get; private set; }
		public ActionTypesFacadeBatch ActionTypes { get; private set; }
		public ActivityCategoriesFacadeBatch ActivityCategories { get; private set; }
		public ActivityTypesFacadeBatch ActivityTypes { get; private set; }
		public AddressTypesFacadeBatch AddressTypes { get; private set; }
		public AffiliationTypesFacadeBatch AffiliationTypes { get; private set; }
		public AliasTypesFacadeBatch AliasTypes { get; private set; }
		public AppealCategoriesFacadeBatch AppealCategories { get; private set; }
		public AssetTypesFacadeBatch AssetTypes { get; private set; }
        /// <summary>
        /// Declaration order has no effect on behavior. The constructor assigns the properties in
        /// the same order as they are declared here, so the nth property matches the nth assignment
        /// below. Keeping that pairing makes it easy to check that a newly added entry was wired
        /// up.
        /// </summary>
        public AssociationTypesFacadeBatch AssociationTypes { get; private set; }
        public BatchTypeGroupsFacadeBatch BatchTypeGroups { get; private set; }
        public BatchTypesFacadeBatch BatchTypes { get; private set; }
		public BusinessUnitsFacadeBatch BusinessUnits { get; private set; }
		public ColorsFacadeBatch Colors { get; private set; }
		public ComposersFacadeBatch Composers { get; private set; }
		public ConstituencyTypesFacadeBatch ConstituencyTypes { get; private set; }
		public ConstituentGroupsFacadeBatch ConstituentGroups { get; private set; }
		public ConstituentInactivesFacadeBatch ConstituentInactives { get; private set; }
		public ConstituentTypeAffiliatesFacadeBatch ConstituentTypeAffiliates { get; private set; }
		public ConstituentTypesFacadeBatch ConstituentTypes { get; private set; }
		public ContactPointCategoryPurposesFacadeBatch ContactPointCategoryPurposes { get; private set; }
		public ContactPointCategoriesFacadeBatch ContactPointCategories { get; private set; }
		public ContactPointPurposesFacadeBatch ContactPointPurposes { get; private set; }
		public ContactTypesFacadeBatch ContactTypes { get; private set; }
		public ContributionDesignationsFacadeBatch ContributionDesignations { get; private set; }
		public ControlGroupsFacadeBatch ControlGroups { get; private set; }
		public CountriesFacadeBatch Countries { get; private set; }
		public CriterionOperatorsFacadeBatch CriterionOperators { get; private set; }
		public DeliveryMethodsFacadeBatch DeliveryMethods { get; private set; }
		public DesignationCodesFacadeBatch DesignationCodes { get; private set; }
		public DesignsFacadeBatch Designs { get; private set; }
		public DonationLevelsFacadeBatch DonationLevels { get; private set; }
		public ElectronicAddressTypesFacadeBatch ElectronicAddressTypes { get; private set; }
		public EmarketIndicatorsFacadeBatch EmarketIndicators { get; private set; }
		public ErasFacadeBatch Eras { get; private set; }
		public GLAccountsFacadeBatch GLAccounts { get; private set; }
		public InactiveReasonsFacadeBatch InactiveReasons { get; private set; }
		public InterestCategoriesFacadeBatch InterestCategories { get; private set; }
		public InterestTypesFacadeBatch InterestTypes { get; private set; }
		public KeywordCategoriesFacadeBatch KeywordCategories { get; private set; }
		public KeywordsFacadeBatch Keywords { get; private set; }
		public LanguagesFacadeBatch Languages { get; private set; }
		public LoginTypesFacadeBatch LoginTypes { get; private set; }
		public MailIndicatorsFacadeBatch MailIndicators { get; private set; }
		public MediaTypesFacadeBatch MediaTypes { get; private set; }
        /// <summary>
        /// This is a separate facade from MembershipStatus, MembershipStandings, MembershipPeriods
        /// and MembershipLevelTrends, which are declared further down. Each has its own type and
        /// instance, so related names are spread across the list rather than grouped, and a search
        /// by prefix is the quickest way to find them all.
        /// </summary>
        public MembershipLevelCategoriesFacadeBatch MembershipLevelCategories { get; private set; }
        public NameStatusesFacadeBatch NameStatuses { get; private set; }
		public OrderCategoriesFacadeBatch OrderCategories { get; private set; }
		public OriginalSourcesFacadeBatch OriginalSources { get; private set; }
		public OriginsFacadeBatch Origins { get; private set; }
		public PackageTypesFacadeBatch PackageTypes { get; private set; }
		public PaymentMethodGroupsFacadeBatch PaymentMethodGroups { get; private set; }
		public PaymentTypesFacadeBatch PaymentTypes { get; private set; }
        public PerformanceStatusesFacadeBatch PerformanceStatuses { get; private set; }
        public PerformanceTypesFacadeBatch PerformanceTypes { get; private set; }
		public PhoneIndicatorsFacadeBatch PhoneIndicators { get; private set; }
		public PhoneTypesFacadeBatch PhoneTypes { get; private set; }
		public PlanPrioritiesFacadeBatch PlanPriorities { get; private set; }
		public PlanSourcesFacadeBatch PlanSources { get; private set; }
		public PlanStatusesFacadeBatch PlanStatuses { get; private set; }
		public PlanTypesFacadeBatch PlanTypes { get; private set; }
		public PortfolioCustomElementsFacadeBatch PortfolioCustomElements { get; private set; }
		public PrefixesFacadeBatch Prefixes { get; private set; }
        public PremieresFacadeBatch Premieres { get; private set; }
        public PriceCategoriesFacadeBatch PriceCategories { get; private set; }
        public PriceLayerTypesFacadeBatch PriceLayerTypes { get; private set; }
        public PriceTypeCategoriesFacadeBatch PriceTypeCategories { get; private set; }
        public PriceTypeGroupsFacadeBatch PriceTypeGroups { get; private set; }
        public PricingRuleCategoriesFacadeBatch PricingRuleCategories { get; private set; }
        public PricingRuleMessageTypesFacadeBatch PricingRuleMessageTypes { get; private set; }
        public PricingRuleTypesFacadeBatch PricingRuleTypes { get; private set; }
        public PrintersFacadeBatch Printers { get; private set; }
        public ProgramsFacadeBatch Programs { get; private set; }
		/// <summary>
		/// This is not the same facade as ContactPointCategoryPurposes declared earlier. The two
		/// names use the same words in a different order, and each has its own type and its own
		/// instance, so a change aimed at one must not be applied to the other.
		/// </summary>
		public ContactPointPurposeCategoriesFacadeBatch ContactPointPurposeCategories { get; private set; }
		public RankTypesFacadeBatch RankTypes { get; private set; }
		public ReferenceColumnsFacadeBatch ReferenceColumns { get; private set; }
		public ReferenceTablesFacadeBatch ReferenceTables { get; private set; }
		public RelationshipCategoriesFacadeBatch RelationshipCategories { get; private set; }
		public SalesChannelsFacadeBatch SalesChannels { get; private set; }
        public SalesLayoutButtonTypesFacadeBatch SalesLayoutButtonTypes { get; private set; }
        public SalutationTypesFacadeBatch SalutationTypes { get; private set; }
		public SeasonsFacadeBatch Seasons { get; private set; }
		public SeasonTypesFacadeBatch SeasonTypes { get; private set; }
		public SeatCodesFacadeBatch SeatCodes { get; private set; }
		public SeatStatusesFacadeBatch SeatStatuses { get; private set; }
		public SectionsFacadeBatch Sections { get; private set; }
		public ServiceResourcesFacadeBatch ServiceResources { get; private set; }
		public SourceGroupsFacadeBatch SourceGroups { get; private set; }
		public StatesFacadeBatch States { get; private set; }
		public StepTypesFacadeBatch StepTypes { get; private set; }
		public SubLineItemStatusesFacadeBatch SubLineItemStatuses { get; private set; }
		public SuffixesFacadeBatch Suffixes { get; private set; }
		public SurveyQuestionsFacadeBatch SurveyQuestions { get; private set; }
		public SystemDefaultsFacadeBatch SystemDefaults { get; private set; }
		public TheatersFacadeBatch Theaters { get; private set; }
		public TimeSlotsFacadeBatch TimeSlots { get; private set; }
		public UserGroupsFacadeBatch UserGroups { get; private set; }
		public WorkerRolesFacadeBatch WorkerRoles { get; private set; }
		public WorkerTypesFacadeBatch WorkerTypes { get; private set; }
		public ZoneGroupsFacadeBatch ZoneGroups { get; private set; }
        public DiscountTypesFacadeBatch DiscountTypes { get; private set; }
        public ReceiptSettingsFacadeBatch ReceiptSettings { get; private set; }
        public BillingTypesFacadeBatch BillingTypes { get; private set; }
        public BillingSchedulesFacadeBatch BillingSchedules { get; private set; }
        public SpecialActivityTypesFacadeBatch SpecialActivityTypes { get; private set; }
        public SpecialActivityStatusesFacadeBatch SpecialActivityStatuses { get; private set; }
        public HoldCodeCategoriesFacadeBatch HoldCodeCategories { get; private set; }
        public UpgradeCategoriesFacadeBatch UpgradeCategories { get; private set; }
        public GiftAidTypesFacadeBatch GiftAidTypes { get; private set; }
        public GiftAidStatusesFacadeBatch GiftAidStatuses { get; private set; }
        public GiftAidRatesFacadeBatch GiftAidRates { get; private set; }
        public GiftAidIneligibleReasonsFacadeBatch GiftAidIneligibleReasons { get; private set; }
        public GiftAidDocumentStatusesFacadeBatch GiftAidDocumentStatuses { get; private set; }
        public GiftAidContactMethodsFacadeBatch GiftAidContactMethods { get; private set; }
        public CardReaderTypesFacadeBatch CardReaderTypes { get; private set; }
        public MachineSettingsFacadeBatch MachineSettings { get; private set; }
        public ResourceCategoriesFacadeBatch ResourceCategories { get; private set; }
        public ScheduleTypesFacadeBatch ScheduleTypes { get; private set; }
        public SchedulePatternTypesFacadeBatch SchedulePatternTypes { get; private set; }
        public QualificationsFacadeBatch Qualifications { get; private set; }
        public QualificationCategoriesFacadeBatch QualificationCategories { get; private set; }
        public PaymentGatewayTransactionTypesFacadeBatch PaymentGatewayTransactionTypes { get; private set; }
        public BookingCategoriesFacadeBatch BookingCategories { get; private set; }
        public CurrencyTypesFacadeBatch CurrencyTypes { get; private set; }
        public EmailProfilesFacadeBatch EmailProfiles { get; private set; }
        public ContactPermissionCategoriesFacadeBatch ContactPermissionCategories { get; private set; }
        public ContactPermissionTypesFacadeBatch ContactPermissionTypes { get; private set; }
        public NScanAccessAreasFacadeBatch NScanAccessAreas { get; private set; }
        public TemplateCategoriesFacadeBatch TemplateCategories { get; private set; }
        public OrganizationsFacadeBatch Organizations { get; private set; }
        public AnalyticsCubesFacadeBatch AnalyticsCubes { get; private set; }
        public AppScreenTextsFacadeBatch AppScreenTexts { get; private set; }
        public ControlGroupUserGroupsFacadeBatch ControlGroupUserGroups { get; private set; }
        public ConstituentProtectionTypesFacadeBatch ConstituentProtectionTypes { get; private set; }
        public DirectDebitAccountTypesFacadeBatch DirectDebitAccountTypes { get; private set; }
        public TriPOSCloudConfigurationsFacadeBatch TriPOSCloudConfigurations { get; private set; }
        public WebContentTypesFacadeBatch WebContentTypes { get; private set; }
        public GendersFacadeBatch Genders { get; private set; }
        public CustomDefaultCategoriesFacadeBatch CustomDefaultCategories { get; private set; }
        public CustomDefaultsFacadeBatch CustomDefaults { get; private set; }
        public ResearchTypesFacadeBatch ResearchTypes { get; private set; }
        public PronounsFacadeBatch Pronouns { get; private set; }
        /// <summary>
        /// Unlike most of its neighbours the name is singular, but the type name matches it exactly
        /// as MembershipStatusFacadeBatch, so the name-plus-FacadeBatch pattern still holds. A
        /// plural spelling would refer to a different type.
        /// </summary>
        public MembershipStatusFacadeBatch MembershipStatus { get; private set; }
        public MembershipStandingsFacadeBatch MembershipStandings { get; private set; }
        public MembershipPeriodsFacadeBatch MembershipPeriods { get; private set; }
        public MembershipLevelTrendsFacadeBatch MembershipLevelTrends { get; private set; }
        public PhilanthropyTypesFacadeBatch PhilanthropyTypes { get; private set; }
        public IntegrationDefaultsFacadeBatch IntegrationDefaults { get; private set; }
        public DocumentCategoriesFacadeBatch DocumentCategories { get; private set; }
        public ContributionImportSetsFacadeBatch ContributionImportSets { get; private set; }
        public CrediteeTypesFacadeBatch CrediteeTypes { get; private set; }

		/// <summary>
		/// Builds every facade eagerly, so all of them exist as soon as this object does, even
		/// those a caller never touches. restClient gets no check here: whatever value arrives,
		/// null included, is stored and handed on unchanged. Any check would have to happen inside
		/// the facade constructors. If one of those constructors throws, the exception leaves this
		/// constructor and no ReferencedataBatch is produced, so callers never receive a half-built
		/// object.
		/// </summary>
		public ReferencedataBatch(IRestClient restClient) {
			// Inside the constructor the bare name restClient means the parameter, which hides the
			// field of the same name; this.restClient is the field. After this line both hold the
			// same reference, and each facade below receives the parameter directly rather than
			// reading the field.
			this.restClient = restClient;
			// Every assignment from here on passes the same reference. Any later change to the
			// state of that one client object is therefore seen by all facades alike, since each
			// was handed the same object rather than a separate client.
			this.Integrations = new IntegrationsFacadeBatch(restClient);
			this.ReportUserGroups = new ReportUserGroupsFacadeBatch(restClient);
			this.ObjectPermissions = new ObjectPermissionsFacadeBatch(restClient);
			this.ReferenceTableUserGroups = new ReferenceTableUserGroupsFacadeBatch(restClient);
			this.ServiceResourceUserGroups = new ServiceResourceUserGroupsFacadeBatch(restClient);
			this.TemplateTypes = new TemplateTypesFacadeBatch(restClient);
			this.AccountTypes = new AccountTypesFacadeBatch(restClient);
			this.Formats = new FormatsFacadeBatch(restClient);
			this.ListCategories = new ListCategoriesFacadeBatch(restClient);
			this.PriceTypeReasons = new PriceTypeReasonsFacadeBatch(restClient);
			this.ActionTypes = new ActionTypesFacadeBatch(restClient);
			this.ActivityCategories = new ActivityCategoriesFacadeBatch(restClient);
			this.ActivityTypes = new ActivityTypesFacadeBatch(restClient);
			this.AddressTypes = new AddressTypesFacadeBatch(restClient);
			this.AffiliationTypes = new AffiliationTypesFacadeBatch(restClient);
			this.AliasTypes = new AliasTypesFacadeBatch(restClient);
			this.AppealCategories = new AppealCategoriesFacadeBatch(restClient);
			this.AssetTypes = new AssetTypesFacadeBatch(restClient);
            // The assignments are independent of one another: no facade built here takes another
            // facade as input. Reordering these lines changes nothing this class relies on, as
            // long as each property still gets exactly one assignment.
            this.AssociationTypes = new AssociationTypesFacadeBatch(restClient);
			this.BatchTypeGroups = new BatchTypeGroupsFacadeBatch(restClient);
            this.BatchTypes = new BatchTypesFacadeBatch(restClient);
            this.BusinessUnits = new BusinessUnitsFacadeBatch(restClient);
			this.Colors = new ColorsFacadeBatch(restClient);
			this.Composers = new ComposersFacadeBatch(restClient);
			this.ConstituencyTypes = new ConstituencyTypesFacadeBatch(restClient);
			this.ConstituentGroups = new ConstituentGroupsFacadeBatch(restClient);
			this.ConstituentInactives = new ConstituentInactivesFacadeBatch(restClient);
			this.ConstituentTypeAffiliates = new ConstituentTypeAffiliatesFacadeBatch(restClient);
			this.ConstituentTypes = new ConstituentTypesFacadeBatch(restClient);
			this.ContactPointCategoryPurposes = new ContactPointCategoryPurposesFacadeBatch(restClient);
            this.ContactPointCategories = new ContactPointCategoriesFacadeBatch(restClient);
            this.ContactPointPurposes = new ContactPointPurposesFacadeBatch(restClient);
			this.ContactTypes = new ContactTypesFacadeBatch(restClient);
			this.ContributionDesignations = new ContributionDesignationsFacadeBatch(restClient);
			this.ControlGroups = new ControlGroupsFacadeBatch(restClient);
			this.Countries = new CountriesFacadeBatch(restClient);
			this.CriterionOperators = new CriterionOperatorsFacadeBatch(restClient);
			this.DeliveryMethods = new DeliveryMethodsFacadeBatch(restClient);
			this.DesignationCodes = new DesignationCodesFacadeBatch(restClient);
			this.Designs = new DesignsFacadeBatch(restClient);
			this.DonationLevels = new DonationLevelsFacadeBatch(restClient);
			this.ElectronicAddressTypes = new ElectronicAddressTypesFacadeBatch(restClient);
			this.EmarketIndicators = new EmarketIndicatorsFacadeBatch(restClient);
			this.Eras = new ErasFacadeBatch(restClient);
			this.GLAccounts = new GLAccountsFacadeBatch(restClient);
			this.InactiveReasons = new InactiveReasonsFacadeBatch(restClient);
			this.InterestCategories = new InterestCategoriesFacadeBatch(restClient);
			this.InterestTypes = new InterestTypesFacadeBatch(restClient);
			this.KeywordCategories = new KeywordCategoriesFacadeBatch(restClient);
			this.Keywords = new KeywordsFacadeBatch(restClient);
			this.Languages = new LanguagesFacadeBatch(restClient);
			this.LoginTypes = new LoginTypesFacadeBatch(restClient);
			this.MailIndicators = new MailIndicatorsFacadeBatch(restClient);
			this.MediaTypes = new MediaTypesFacadeBatch(restClient);
			this.MembershipLevelCategories = new MembershipLevelCategoriesFacadeBatch(restClient);
			this.NameStatuses = new NameStatusesFacadeBatch(restClient);
			this.OrderCategories = new OrderCategoriesFacadeBatch(restClient);
			this.OriginalSources = new OriginalSourcesFacadeBatch(restClient);
			this.Origins = new OriginsFacadeBatch(restClient);
			this.PackageTypes = new PackageTypesFacadeBatch(restClient);
			this.PaymentMethodGroups = new PaymentMethodGroupsFacadeBatch(restClient);
			this.PaymentTypes = new PaymentTypesFacadeBatch(restClient);
			this.PerformanceStatuses = new PerformanceStatusesFacadeBatch(restClient);
			this.PerformanceTypes = new PerformanceTypesFacadeBatch(restClient);
			this.PhoneIndicators = new PhoneIndicatorsFacadeBatch(restClient);
			this.PhoneTypes = new PhoneTypesFacadeBatch(restClient);
			this.PlanPriorities = new PlanPrioritiesFacadeBatch(restClient);
			this.PlanSources = new PlanSourcesFacadeBatch(restClient);
			this.PlanStatuses = new PlanStatusesFacadeBatch(restClient);
			this.PlanTypes = new PlanTypesFacadeBatch(restClient);
			this.PortfolioCustomElements = new PortfolioCustomElementsFacadeBatch(restClient);
			this.Prefixes = new PrefixesFacadeBatch(restClient);
			this.Premieres = new PremieresFacadeBatch(restClient);
			this.PriceCategories = new PriceCategoriesFacadeBatch(restClient);
			this.PriceLayerTypes = new PriceLayerTypesFacadeBatch(restClient);
			this.PriceTypeCategories = new PriceTypeCategoriesFacadeBatch(restClient);
			this.PriceTypeGroups = new PriceTypeGroupsFacadeBatch(restClient);
			this.PricingRuleCategories = new PricingRuleCategoriesFacadeBatch(restClient);
			this.PricingRuleMessageTypes = new PricingRuleMessageTypesFacadeBatch(restClient);
			this.PricingRuleTypes = new PricingRuleTypesFacadeBatch(restClient);
			this.Printers = new PrintersFacadeBatch(restClient);
			this.Programs = new ProgramsFacadeBatch(restClient);
			// This assignment sits at the same relative position as its declaration, keeping the
			// one-to-one order between the property list and this list of assignments, even though
			// the name breaks the alphabetical run around it.
			this.ContactPointPurposeCategories = new ContactPointPurposeCategoriesFacadeBatch(restClient);
			this.RankTypes = new RankTypesFacadeBatch(restClient);
			this.ReferenceColumns = new ReferenceColumnsFacadeBatch(restClient);
			this.ReferenceTables = new ReferenceTablesFacadeBatch(restClient);
			this.RelationshipCategories = new RelationshipCategoriesFacadeBatch(restClient);
			this.SalesChannels = new SalesChannelsFacadeBatch(restClient);
			this.SalesLayoutButtonTypes = new SalesLayoutButtonTypesFacadeBatch(restClient);
			this.SalutationTypes = new SalutationTypesFacadeBatch(restClient);
			this.Seasons = new SeasonsFacadeBatch(restClient);
			this.SeasonTypes = new SeasonTypesFacadeBatch(restClient);
			this.SeatCodes = new SeatCodesFacadeBatch(restClient);
			this.SeatStatuses = new SeatStatusesFacadeBatch(restClient);
			this.Sections = new SectionsFacadeBatch(restClient);
			this.ServiceResources = new ServiceResourcesFacadeBatch(restClient);
			this.SourceGroups = new SourceGroupsFacadeBatch(restClient);
			this.States = new StatesFacadeBatch(restClient);
			this.StepTypes = new StepTypesFacadeBatch(restClient);
			this.SubLineItemStatuses = new SubLineItemStatusesFacadeBatch(restClient);
			this.Suffixes = new SuffixesFacadeBatch(restClient);
			this.SurveyQuestions = new SurveyQuestionsFacadeBatch(restClient);
			this.SystemDefaults = new SystemDefaultsFacadeBatch(restClient);
			this.Theaters = new TheatersFacadeBatch(restClient);
			this.TimeSlots = new TimeSlotsFacadeBatch(restClient);
			this.UserGroups = new UserGroupsFacadeBatch(restClient);
			this.WorkerRoles = new WorkerRolesFacadeBatch(restClient);
			this.WorkerTypes = new WorkerTypesFacadeBatch(restClient);
			this.ZoneGroups = new ZoneGroupsFacadeBatch(restClient);
            // Each line creates a new object, so one ReferencedataBatch holds exactly one instance
            // of each facade type. Building a second ReferencedataBatch with the same client gives
            // a second, separate set of facade instances that still share that client.
            this.DiscountTypes = new DiscountTypesFacadeBatch(restClient);
            this.ReceiptSettings = new ReceiptSettingsFacadeBatch(restClient);
            this.BillingTypes = new BillingTypesFacadeBatch(restClient);
            this.BillingSchedules = new BillingSchedulesFacadeBatch(restClient);
            this.SpecialActivityTypes = new SpecialActivityTypesFacadeBatch(restClient);
            this.SpecialActivityStatuses = new SpecialActivityStatusesFacadeBatch(restClient);
            this.HoldCodeCategories = new HoldCodeCategoriesFacadeBatch(restClient);
            this.UpgradeCategories = new UpgradeCategoriesFacadeBatch(restClient);
            this.GiftAidTypes = new GiftAidTypesFacadeBatch(restClient);
            this.GiftAidStatuses = new GiftAidStatusesFacadeBatch(restClient);
            this.GiftAidRates = new GiftAidRatesFacadeBatch(restClient);
            this.GiftAidIneligibleReasons = new GiftAidIneligibleReasonsFacadeBatch(restClient);
            this.GiftAidDocumentStatuses = new GiftAidDocumentStatusesFacadeBatch(restClient);
            this.GiftAidContactMethods = new GiftAidContactMethodsFacadeBatch(restClient);
            this.CardReaderTypes = new CardReaderTypesFacadeBatch(restClient);
            this.MachineSettings = new MachineSettingsFacadeBatch(restClient);
            this.ResourceCategories = new ResourceCategoriesFacadeBatch(restClient);
            this.ScheduleTypes = new ScheduleTypesFacadeBatch(restClient);
            this.SchedulePatternTypes = new SchedulePatternTypesFacadeBatch(restClient);
            this.Qualifications = new QualificationsFacadeBatch(restClient);
            this.QualificationCategories = new QualificationCategoriesFacadeBatch(restClient);
            this.PaymentGatewayTransactionTypes = new PaymentGatewayTransactionTypesFacadeBatch(restClient);
            this.BookingCategories = new BookingCategoriesFacadeBatch(restClient);
            this.CurrencyTypes = new CurrencyTypesFacadeBatch(restClient);
            this.EmailProfiles = new EmailProfilesFacadeBatch(restClient);
            this.ContactPermissionCategories = new ContactPermissionCategoriesFacadeBatch(restClient);
            this.ContactPermissionTypes = new ContactPermissionTypesFacadeBatch(restClient);
            this.NScanAccessAreas = new NScanAccessAreasFacadeBatch(restClient);
            this.TemplateCategories = new TemplateCategoriesFacadeBatch(restClient);
            this.Organizations = new OrganizationsFacadeBatch(restClient);
            this.AnalyticsCubes = new AnalyticsCubesFacadeBatch(restClient);
            this.AppScreenTexts = new AppScreenTextsFacadeBatch(restClient);
            this.ControlGroupUserGroups = new ControlGroupUserGroupsFacadeBatch(restClient);
            this.ConstituentProtectionTypes = new ConstituentProtectionTypesFacadeBatch(restClient);
            this.DirectDebitAccountTypes = new DirectDebitAccountTypesFacadeBatch(restClient);
            this.TriPOSCloudConfigurations = new TriPOSCloudConfigurationsFacadeBatch(restClient);
            this.WebContentTypes = new WebContentTypesFacadeBatch(restClient);
            this.Genders = new GendersFacadeBatch(restClient);
            this.CustomDefaultCategories = new CustomDefaultCategoriesFacadeBatch(restClient);
            this.CustomDefaults = new CustomDefaultsFacadeBatch(restClient);
            this.ResearchTypes = new ResearchTypesFacadeBatch(restClient);
            this.Pronouns = new PronounsFacadeBatch(restClient);
            this.MembershipStatus = new MembershipStatusFacadeBatch(restClient);
            this.MembershipStandings = new MembershipStandingsFacadeBatch(restClient);
            this.MembershipPeriods = new MembershipPeriodsFacadeBatch(restClient);
            this.MembershipLevelTrends = new MembershipLevelTrendsFacadeBatch(restClient);
            this.PhilanthropyTypes = new PhilanthropyTypesFacadeBatch(restClient);
            this.IntegrationDefaults = new IntegrationDefaultsFacadeBatch(restClient);
            this.DocumentCategories = new DocumentCategoriesFacadeBatch(restClient);
            this.ContributionImportSets = new ContributionImportSetsFacadeBatch(restClient);
            // This is the last assignment in the list. A property declared after CrediteeTypes
            // should get its assignment after this line, so the two lists stay aligned entry for
            // entry.
            this.CrediteeTypes = new CrediteeTypesFacadeBatch(restClient);

		}
	}
}
