/*
 * Gathers a single REST client behind one entry object that exposes 160 typed facade properties,
 * each named for one reference-data area such as Countries, Seasons or PaymentTypes. A caller
 * builds the object once with an IRestClient. The constructor stores that client and then creates
 * every facade eagerly, passing each the same client reference. The properties cannot be replaced
 * from outside because their setters are private, and nothing in this class writes them after the
 * constructor. Callers reach an area through its property, for example Countries, instead of
 * creating that facade themselves.
 */
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Holds no logic beyond wiring: one private field, 160 properties that outside code can only
    /// read, and a single constructor that must run before any property holds a facade. It has no
    /// parameterless constructor, so every instance, including one built through a derived class,
    /// must be given a client argument.
    /// </summary>
    public class Referencedata
    {
        /// <summary>
        /// Keeps the client passed to the constructor, which is the same reference every facade
        /// below is handed. Assigning a new value here after construction would not change the
        /// arguments already given to the facades, so using a different client means creating a new
        /// Referencedata.
        /// </summary>
        private IRestClient restClient;
        /// <summary>
        /// Every property from here down to CrediteeTypes has a private setter, so only this class
        /// can assign it, and it is assigned only in the constructor. A property added later
        /// without a matching constructor line would keep the default value null, and reading it
        /// would give a caller null instead of a facade.
        /// </summary>
        public IntegrationsFacade Integrations { get; private set; }
        public ReportUserGroupsFacade ReportUserGroups { get; private set; }
        public ObjectPermissionsFacade ObjectPermissions { get; private set; }
        public ReferenceTableUserGroupsFacade ReferenceTableUserGroups { get; private set; }
        public ServiceResourceUserGroupsFacade ServiceResourceUserGroups { get; private set; }
        public TemplateTypesFacade TemplateTypes { get; private set; }
        public AccountTypesFacade AccountTypes { get; private set; }
        public FormatsFacade Formats { get; private set; }
        public ListCategoriesFacade ListCategories { get; private set; }
        public PriceTypeReasonsFacade PriceTypeReasons { get; private set; }
        public ActionTypesFacade ActionTypes { get; private set; }
        public ActivityCategoriesFacade ActivityCategories { get; private set; }
        public ActivityTypesFacade ActivityTypes { get; private set; }
        public AddressTypesFacade AddressTypes { get; private set; }
        public AffiliationTypesFacade AffiliationTypes { get; private set; }
        public AliasTypesFacade AliasTypes { get; private set; }
        public AppealCategoriesFacade AppealCategories { get; private set; }
        public AssetTypesFacade AssetTypes { get; private set; }
        public AssociationTypesFacade AssociationTypes { get; private set; }
        /// <summary>
        /// The constructor assigns properties in exactly the order they are declared, line for
        /// line, 163 lines further down. Keeping that pairing when inserting an entry, such as this
        /// group and type pair, makes a missing assignment easy to spot by comparing the two lists.
        /// </summary>
        public BatchTypeGroupsFacade BatchTypeGroups { get; private set; }
        public BatchTypesFacade BatchTypes { get; private set; }
        public BusinessUnitsFacade BusinessUnits { get; private set; }
        public ColorsFacade Colors { get; private set; }
        public ComposersFacade Composers { get; private set; }
        public ConstituencyTypesFacade ConstituencyTypes { get; private set; }
        public ConstituentGroupsFacade ConstituentGroups { get; private set; }
        public ConstituentInactivesFacade ConstituentInactives { get; private set; }
        public ConstituentTypeAffiliatesFacade ConstituentTypeAffiliates { get; private set; }
        public ConstituentTypesFacade ConstituentTypes { get; private set; }
        /// <summary>
        /// Several properties here have near-identical names: ContactPointCategoryPurposes,
        /// ContactPointCategories, ContactPointPurposes, and ContactPointPurposeCategories further
        /// down. Each property's type is the facade class with the matching name, so assigning the
        /// wrong facade to one of them fails to compile rather than silently crossing them.
        /// </summary>
        public ContactPointCategoryPurposesFacade ContactPointCategoryPurposes { get; private set; }
        public ContactPointCategoriesFacade ContactPointCategories { get; private set; }
        public ContactPointPurposesFacade ContactPointPurposes { get; private set; }
        public ContactTypesFacade ContactTypes { get; private set; }
        public ContributionDesignationsFacade ContributionDesignations { get; private set; }
        public ControlGroupsFacade ControlGroups { get; private set; }
        public CountriesFacade Countries { get; private set; }
        public CriterionOperatorsFacade CriterionOperators { get; private set; }
        public DeliveryMethodsFacade DeliveryMethods { get; private set; }
        public DesignationCodesFacade DesignationCodes { get; private set; }
        public DesignsFacade Designs { get; private set; }
        public DonationLevelsFacade DonationLevels { get; private set; }
        public ElectronicAddressTypesFacade ElectronicAddressTypes { get; private set; }
        public EmarketIndicatorsFacade EmarketIndicators { get; private set; }
        public ErasFacade Eras { get; private set; }
        public GLAccountsFacade GLAccounts { get; private set; }
        public InactiveReasonsFacade InactiveReasons { get; private set; }
        public InterestCategoriesFacade InterestCategories { get; private set; }
        public InterestTypesFacade InterestTypes { get; private set; }
        public KeywordCategoriesFacade KeywordCategories { get; private set; }
        public KeywordsFacade Keywords { get; private set; }
        public LanguagesFacade Languages { get; private set; }
        public LoginTypesFacade LoginTypes { get; private set; }
        public MailIndicatorsFacade MailIndicators { get; private set; }
        public MediaTypesFacade MediaTypes { get; private set; }
        /// <summary>
        /// All 160 facades are created when a Referencedata is built, whether or not a caller ever
        /// reads them. Building one instance per client and reusing it avoids repeating that work
        /// on every use.
        /// </summary>
        public MembershipLevelCategoriesFacade MembershipLevelCategories { get; private set; }
        public NameStatusesFacade NameStatuses { get; private set; }
        public OrderCategoriesFacade OrderCategories { get; private set; }
        public OriginalSourcesFacade OriginalSources { get; private set; }
        public OriginsFacade Origins { get; private set; }
        public PackageTypesFacade PackageTypes { get; private set; }
        public PaymentMethodGroupsFacade PaymentMethodGroups { get; private set; }
        public PaymentTypesFacade PaymentTypes { get; private set; }
        public PerformanceStatusesFacade PerformanceStatuses { get; private set; }
        public PerformanceTypesFacade PerformanceTypes { get; private set; }
        public PhoneIndicatorsFacade PhoneIndicators { get; private set; }
        public PhoneTypesFacade PhoneTypes { get; private set; }
        public PlanPrioritiesFacade PlanPriorities { get; private set; }
        public PlanSourcesFacade PlanSources { get; private set; }
        public PlanStatusesFacade PlanStatuses { get; private set; }
        public PlanTypesFacade PlanTypes { get; private set; }
        public PortfolioCustomElementsFacade PortfolioCustomElements { get; private set; }
        public PrefixesFacade Prefixes { get; private set; }
        public PremieresFacade Premieres { get; private set; }
        public PriceCategoriesFacade PriceCategories { get; private set; }
        public PriceLayerTypesFacade PriceLayerTypes { get; private set; }
        public PriceTypeCategoriesFacade PriceTypeCategories { get; private set; }
        public PriceTypeGroupsFacade PriceTypeGroups { get; private set; }
        public PricingRuleCategoriesFacade PricingRuleCategories { get; private set; }
        public PricingRuleMessageTypesFacade PricingRuleMessageTypes { get; private set; }
        public PricingRuleTypesFacade PricingRuleTypes { get; private set; }
        public PrintersFacade Printers { get; private set; }
        public ProgramsFacade Programs { get; private set; }
        /// <summary>
        /// Sits out of alphabetical order between Programs and RankTypes, and its constructor line
        /// sits in the same relative place. The sequence here follows the constructor, not the
        /// alphabet, so search by name rather than by position.
        /// </summary>
        public ContactPointPurposeCategoriesFacade ContactPointPurposeCategories { get; private set; }
        public RankTypesFacade RankTypes { get; private set; }
        public ReferenceColumnsFacade ReferenceColumns { get; private set; }
        public ReferenceTablesFacade ReferenceTables { get; private set; }
        public RelationshipCategoriesFacade RelationshipCategories { get; private set; }
        public SalesChannelsFacade SalesChannels { get; private set; }
        public SalesLayoutButtonTypesFacade SalesLayoutButtonTypes { get; private set; }
        public SalutationTypesFacade SalutationTypes { get; private set; }
        public SeasonsFacade Seasons { get; private set; }
        public SeasonTypesFacade SeasonTypes { get; private set; }
        public SeatCodesFacade SeatCodes { get; private set; }
        public SeatStatusesFacade SeatStatuses { get; private set; }
        public SectionsFacade Sections { get; private set; }
        public ServiceResourcesFacade ServiceResources { get; private set; }
        public SourceGroupsFacade SourceGroups { get; private set; }
        public StatesFacade States { get; private set; }
        public StepTypesFacade StepTypes { get; private set; }
        public SubLineItemStatusesFacade SubLineItemStatuses { get; private set; }
        public SuffixesFacade Suffixes { get; private set; }
        public SurveyQuestionsFacade SurveyQuestions { get; private set; }
        public SystemDefaultsFacade SystemDefaults { get; private set; }
        public TheatersFacade Theaters { get; private set; }
        public TimeSlotsFacade TimeSlots { get; private set; }
        public UserGroupsFacade UserGroups { get; private set; }
        public WorkerRolesFacade WorkerRoles { get; private set; }
        public WorkerTypesFacade WorkerTypes { get; private set; }
        public ZoneGroupsFacade ZoneGroups { get; private set; }
        /// <summary>
        /// From DiscountTypes onward the declarations no longer follow alphabetical order. The
        /// constructor follows this same sequence, so a new property is matched most easily by
        /// adding it at the end of both lists.
        /// </summary>
        public DiscountTypesFacade DiscountTypes { get; private set; }
        public ReceiptSettingsFacade ReceiptSettings { get; private set; }
        public BillingTypesFacade BillingTypes { get; private set; }
        public BillingSchedulesFacade BillingSchedules { get; private set; }
        public SpecialActivityTypesFacade SpecialActivityTypes { get; private set; }
        public SpecialActivityStatusesFacade SpecialActivityStatuses { get; private set; }
        public HoldCodeCategoriesFacade HoldCodeCategories { get; private set; }
        public UpgradeCategoriesFacade UpgradeCategories { get; private set; }
        /// <summary>
        /// The six GiftAid properties are separate facade objects, each of its own type, even
        /// though they share a prefix. The entry object offers no grouping, so a caller reads each
        /// one individually.
        /// </summary>
        public GiftAidTypesFacade GiftAidTypes { get; private set; }
        public GiftAidStatusesFacade GiftAidStatuses { get; private set; }
        public GiftAidRatesFacade GiftAidRates { get; private set; }
        public GiftAidIneligibleReasonsFacade GiftAidIneligibleReasons { get; private set; }
        public GiftAidDocumentStatusesFacade GiftAidDocumentStatuses { get; private set; }
        public GiftAidContactMethodsFacade GiftAidContactMethods { get; private set; }
        public CardReaderTypesFacade CardReaderTypes { get; private set; }
        public MachineSettingsFacade MachineSettings { get; private set; }
        public ResourceCategoriesFacade ResourceCategories { get; private set; }
        public ScheduleTypesFacade ScheduleTypes { get; private set; }
        public SchedulePatternTypesFacade SchedulePatternTypes { get; private set; }
        public QualificationsFacade Qualifications { get; private set; }
        public QualificationCategoriesFacade QualificationCategories { get; private set; }
        public PaymentGatewayTransactionTypesFacade PaymentGatewayTransactionTypes { get; private set; }
        public BookingCategoriesFacade BookingCategories { get; private set; }
        public CurrencyTypesFacade CurrencyTypes { get; private set; }
        public EmailProfilesFacade EmailProfiles { get; private set; }
        public ContactPermissionCategoriesFacade ContactPermissionCategories { get; private set; }
        public ContactPermissionTypesFacade ContactPermissionTypes { get; private set; }
        public NScanAccessAreasFacade NScanAccessAreas { get; private set; }
        public TemplateCategoriesFacade TemplateCategories { get; private set; }
        public OrganizationsFacade Organizations { get; private set; }
        public AnalyticsCubesFacade AnalyticsCubes { get; private set; }
        public AppScreenTextsFacade AppScreenTexts { get; private set; }
        public ControlGroupUserGroupsFacade ControlGroupUserGroups { get; private set; }
        public ConstituentProtectionTypesFacade ConstituentProtectionTypes { get; private set; }
        public DirectDebitAccountTypesFacade DirectDebitAccountTypes { get; private set; }
        public TriPOSCloudConfigurationsFacade TriPOSCloudConfigurations { get; private set; }
        public WebContentTypesFacade WebContentTypes { get; private set; }
        public GendersFacade Genders { get; private set; }
        public CustomDefaultCategoriesFacade CustomDefaultCategories { get; private set; }
        public CustomDefaultsFacade CustomDefaults { get; private set; }
        public ResearchTypesFacade ResearchTypes { get; private set; }
        public PronounsFacade Pronouns { get; private set; }
        /// <summary>
        /// Uses the singular name MembershipStatus, matching its type MembershipStatusFacade, while
        /// its neighbours use plural names. Code elsewhere must use this exact spelling.
        /// </summary>
        public MembershipStatusFacade MembershipStatus { get; private set; }
        public MembershipStandingsFacade MembershipStandings { get; private set; }
        public MembershipPeriodsFacade MembershipPeriods { get; private set; }
        public MembershipLevelTrendsFacade MembershipLevelTrends { get; private set; }
        public PhilanthropyTypesFacade PhilanthropyTypes { get; private set; }
        public IntegrationDefaultsFacade IntegrationDefaults { get; private set; }
        public DocumentCategoriesFacade DocumentCategories { get; private set; }
        public ContributionImportSetsFacade ContributionImportSets { get; private set; }
        /// <summary>
        /// Last of the 160 declarations; its assignment is the final line of the constructor.
        /// </summary>
        public CrediteeTypesFacade CrediteeTypes { get; private set; }
        /// <summary>
        /// Builds every facade immediately, each from the same restClient argument. The argument is
        /// not checked here; whatever value arrives, null included, is stored and passed on
        /// unchanged to every facade constructor. If any facade constructor throws, the exception
        /// leaves this constructor and no Referencedata reaches the caller, so a caller never holds
        /// an instance with only some properties filled.
        /// </summary>
        public Referencedata(IRestClient restClient)
        {
            // Stored before the facades are created. Every facade receives the parameter rather
            // than this field, so moving this line later would not change what they are given.
            this.restClient = restClient;
            // Each assignment passes only the client, never another facade. No facade is handed a
            // sibling, and reordering these lines does not change the argument any one of them
            // gets.
            Integrations = new IntegrationsFacade(restClient);
            ReportUserGroups = new ReportUserGroupsFacade(restClient);
            ObjectPermissions = new ObjectPermissionsFacade(restClient);
            ReferenceTableUserGroups = new ReferenceTableUserGroupsFacade(restClient);
            ServiceResourceUserGroups = new ServiceResourceUserGroupsFacade(restClient);
            TemplateTypes = new TemplateTypesFacade(restClient);
            AccountTypes = new AccountTypesFacade(restClient);
            Formats = new FormatsFacade(restClient);
            ListCategories = new ListCategoriesFacade(restClient);
            PriceTypeReasons = new PriceTypeReasonsFacade(restClient);
            ActionTypes = new ActionTypesFacade(restClient);
            ActivityCategories = new ActivityCategoriesFacade(restClient);
            ActivityTypes = new ActivityTypesFacade(restClient);
            AddressTypes = new AddressTypesFacade(restClient);
            AffiliationTypes = new AffiliationTypesFacade(restClient);
            AliasTypes = new AliasTypesFacade(restClient);
            AppealCategories = new AppealCategoriesFacade(restClient);
            AssetTypes = new AssetTypesFacade(restClient);
            AssociationTypes = new AssociationTypesFacade(restClient);
            BatchTypeGroups = new BatchTypeGroupsFacade(restClient);
            BatchTypes = new BatchTypesFacade(restClient);
            BusinessUnits = new BusinessUnitsFacade(restClient);
            Colors = new ColorsFacade(restClient);
            Composers = new ComposersFacade(restClient);
            ConstituencyTypes = new ConstituencyTypesFacade(restClient);
            ConstituentGroups = new ConstituentGroupsFacade(restClient);
            ConstituentInactives = new ConstituentInactivesFacade(restClient);
            ConstituentTypeAffiliates = new ConstituentTypeAffiliatesFacade(restClient);
            ConstituentTypes = new ConstituentTypesFacade(restClient);
            ContactPointCategoryPurposes = new ContactPointCategoryPurposesFacade(restClient);
            ContactPointCategories = new ContactPointCategoriesFacade(restClient);
            ContactPointPurposes = new ContactPointPurposesFacade(restClient);
            ContactTypes = new ContactTypesFacade(restClient);
            ContributionDesignations = new ContributionDesignationsFacade(restClient);
            ControlGroups = new ControlGroupsFacade(restClient);
            Countries = new CountriesFacade(restClient);
            CriterionOperators = new CriterionOperatorsFacade(restClient);
            DeliveryMethods = new DeliveryMethodsFacade(restClient);
            DesignationCodes = new DesignationCodesFacade(restClient);
            Designs = new DesignsFacade(restClient);
            DonationLevels = new DonationLevelsFacade(restClient);
            ElectronicAddressTypes = new ElectronicAddressTypesFacade(restClient);
            EmarketIndicators = new EmarketIndicatorsFacade(restClient);
            Eras = new ErasFacade(restClient);
            // Assignments keep the declaration order exactly: the property declared on a given
            // line is assigned 163 lines below it, so GLAccounts, declared earlier, pairs with
            // this line.
            GLAccounts = new GLAccountsFacade(restClient);
            InactiveReasons = new InactiveReasonsFacade(restClient);
            InterestCategories = new InterestCategoriesFacade(restClient);
            InterestTypes = new InterestTypesFacade(restClient);
            KeywordCategories = new KeywordCategoriesFacade(restClient);
            Keywords = new KeywordsFacade(restClient);
            Languages = new LanguagesFacade(restClient);
            LoginTypes = new LoginTypesFacade(restClient);
            MailIndicators = new MailIndicatorsFacade(restClient);
            MediaTypes = new MediaTypesFacade(restClient);
            MembershipLevelCategories = new MembershipLevelCategoriesFacade(restClient);
            NameStatuses = new NameStatusesFacade(restClient);
            OrderCategories = new OrderCategoriesFacade(restClient);
            OriginalSources = new OriginalSourcesFacade(restClient);
            Origins = new OriginsFacade(restClient);
            PackageTypes = new PackageTypesFacade(restClient);
            PaymentMethodGroups = new PaymentMethodGroupsFacade(restClient);
            PaymentTypes = new PaymentTypesFacade(restClient);
            PerformanceStatuses = new PerformanceStatusesFacade(restClient);
            PerformanceTypes = new PerformanceTypesFacade(restClient);
            PhoneIndicators = new PhoneIndicatorsFacade(restClient);
            PhoneTypes = new PhoneTypesFacade(restClient);
            PlanPriorities = new PlanPrioritiesFacade(restClient);
            PlanSources = new PlanSourcesFacade(restClient);
            PlanStatuses = new PlanStatusesFacade(restClient);
            PlanTypes = new PlanTypesFacade(restClient);
            PortfolioCustomElements = new PortfolioCustomElementsFacade(restClient);
            Prefixes = new PrefixesFacade(restClient);
            Premieres = new PremieresFacade(restClient);
            PriceCategories = new PriceCategoriesFacade(restClient);
            PriceLayerTypes = new PriceLayerTypesFacade(restClient);
            PriceTypeCategories = new PriceTypeCategoriesFacade(restClient);
            PriceTypeGroups = new PriceTypeGroupsFacade(restClient);
            PricingRuleCategories = new PricingRuleCategoriesFacade(restClient);
            PricingRuleMessageTypes = new PricingRuleMessageTypesFacade(restClient);
            PricingRuleTypes = new PricingRuleTypesFacade(restClient);
            Printers = new PrintersFacade(restClient);
            Programs = new ProgramsFacade(restClient);
            // Mirrors the out-of-order declaration between Programs and RankTypes. The
            // assignment's position has no effect on the result, since each facade depends only on
            // the client.
            ContactPointPurposeCategories = new ContactPointPurposeCategoriesFacade(restClient);
            RankTypes = new RankTypesFacade(restClient);
            ReferenceColumns = new ReferenceColumnsFacade(restClient);
            ReferenceTables = new ReferenceTablesFacade(restClient);
            RelationshipCategories = new RelationshipCategoriesFacade(restClient);
            SalesChannels = new SalesChannelsFacade(restClient);
            SalesLayoutButtonTypes = new SalesLayoutButtonTypesFacade(restClient);
            SalutationTypes = new SalutationTypesFacade(restClient);
            Seasons = new SeasonsFacade(restClient);
            SeasonTypes = new SeasonTypesFacade(restClient);
            SeatCodes = new SeatCodesFacade(restClient);
            SeatStatuses = new SeatStatusesFacade(restClient);
            Sections = new SectionsFacade(restClient);
            ServiceResources = new ServiceResourcesFacade(restClient);
            SourceGroups = new SourceGroupsFacade(restClient);
            States = new StatesFacade(restClient);
            StepTypes = new StepTypesFacade(restClient);
            SubLineItemStatuses = new SubLineItemStatusesFacade(restClient);
            Suffixes = new SuffixesFacade(restClient);
            SurveyQuestions = new SurveyQuestionsFacade(restClient);
            SystemDefaults = new SystemDefaultsFacade(restClient);
            Theaters = new TheatersFacade(restClient);
            TimeSlots = new TimeSlotsFacade(restClient);
            UserGroups = new UserGroupsFacade(restClient);
            WorkerRoles = new WorkerRolesFacade(restClient);
            WorkerTypes = new WorkerTypesFacade(restClient);
            ZoneGroups = new ZoneGroupsFacade(restClient);
            // Start of the non-alphabetical tail, matching the declaration block that begins at
            // DiscountTypes. New entries fit naturally after CrediteeTypes at the end of both
            // lists.
            DiscountTypes = new DiscountTypesFacade(restClient);
            ReceiptSettings = new ReceiptSettingsFacade(restClient);
            BillingTypes = new BillingTypesFacade(restClient);
            BillingSchedules = new BillingSchedulesFacade(restClient);
            SpecialActivityTypes = new SpecialActivityTypesFacade(restClient);
            SpecialActivityStatuses = new SpecialActivityStatusesFacade(restClient);
            HoldCodeCategories = new HoldCodeCategoriesFacade(restClient);
            UpgradeCategories = new UpgradeCategoriesFacade(restClient);
            // The GiftAid facades are built one after another, each with its own new call. None of
            // them shares an object with another beyond the client reference they all receive.
            GiftAidTypes = new GiftAidTypesFacade(restClient);
            GiftAidStatuses = new GiftAidStatusesFacade(restClient);
            GiftAidRates = new GiftAidRatesFacade(restClient);
            GiftAidIneligibleReasons = new GiftAidIneligibleReasonsFacade(restClient);
            GiftAidDocumentStatuses = new GiftAidDocumentStatusesFacade(restClient);
            GiftAidContactMethods = new GiftAidContactMethodsFacade(restClient);
            CardReaderTypes = new CardReaderTypesFacade(restClient);
            MachineSettings = new MachineSettingsFacade(restClient);
            ResourceCategories = new ResourceCategoriesFacade(restClient);
            ScheduleTypes = new ScheduleTypesFacade(restClient);
            SchedulePatternTypes = new SchedulePatternTypesFacade(restClient);
            Qualifications = new QualificationsFacade(restClient);
            QualificationCategories = new QualificationCategoriesFacade(restClient);
            PaymentGatewayTransactionTypes = new PaymentGatewayTransactionTypesFacade(restClient);
            BookingCategories = new BookingCategoriesFacade(restClient);
            CurrencyTypes = new CurrencyTypesFacade(restClient);
            EmailProfiles = new EmailProfilesFacade(restClient);
            ContactPermissionCategories = new ContactPermissionCategoriesFacade(restClient);
            ContactPermissionTypes = new ContactPermissionTypesFacade(restClient);
            NScanAccessAreas = new NScanAccessAreasFacade(restClient);
            TemplateCategories = new TemplateCategoriesFacade(restClient);
            Organizations = new OrganizationsFacade(restClient);
            AnalyticsCubes = new AnalyticsCubesFacade(restClient);
            AppScreenTexts = new AppScreenTextsFacade(restClient);
            ControlGroupUserGroups = new ControlGroupUserGroupsFacade(restClient);
            ConstituentProtectionTypes = new ConstituentProtectionTypesFacade(restClient);
            DirectDebitAccountTypes = new DirectDebitAccountTypesFacade(restClient);
            TriPOSCloudConfigurations = new TriPOSCloudConfigurationsFacade(restClient);
            WebContentTypes = new WebContentTypesFacade(restClient);
            Genders = new GendersFacade(restClient);
            CustomDefaultCategories = new CustomDefaultCategoriesFacade(restClient);
            CustomDefaults = new CustomDefaultsFacade(restClient);
            ResearchTypes = new ResearchTypesFacade(restClient);
            Pronouns = new PronounsFacade(restClient);
            // Assigns the singular-named MembershipStatus property. The spelling must match the
            // declaration exactly, or the code does not compile.
            MembershipStatus = new MembershipStatusFacade(restClient);
            MembershipStandings = new MembershipStandingsFacade(restClient);
            MembershipPeriods = new MembershipPeriodsFacade(restClient);
            MembershipLevelTrends = new MembershipLevelTrendsFacade(restClient);
            PhilanthropyTypes = new PhilanthropyTypesFacade(restClient);
            IntegrationDefaults = new IntegrationDefaultsFacade(restClient);
            DocumentCategories = new DocumentCategoriesFacade(restClient);
            ContributionImportSets = new ContributionImportSetsFacade(restClient);
            // Final of 160 assignments. In C# a new expression never yields null, so once this
            // line completes, every property holds a facade object. Nothing in this class writes
            // the properties afterwards, so concurrent reads of them involve no further writes.
            CrediteeTypes = new CrediteeTypesFacade(restClient);
        }
    }
}
