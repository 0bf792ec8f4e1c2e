/*
 * Groups the transaction-area facades behind two entry objects that share one REST client. Txn
 * builds one facade per area whose calls go through that client, while TxnBatch builds the
 * matching Batch facade for the same areas, in the same order and under the same property names.
 * Both constructors create every facade at once, so nothing is built lazily and no property is
 * null after construction. The shown Batch facades in this namespace, such as
 * UpgradeLogsFacadeBatch, only describe a call. They return a Request whose Uri starts with
 * restClient.GetBaseUrl(), with Id 0 and ContinueOnError false. The non-batch facades await
 * restClient.AtUrl(...) and return a RestResponse.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Holds one facade per transaction area, each built with the client passed to the constructor,
    /// so callers reach an area as txn.Orders, txn.Packages and so on.
    /// </summary>
    public class Txn
    {
        /// <summary>
        /// Keeps the client given to the constructor; the facades receive that same reference
        /// rather than a copy made here.
        /// </summary>
        private IRestClient restClient;
        /// <summary>
        /// Every property below has a private setter and is assigned only in the constructor, so
        /// for the life of a Txn each property returns the same facade instance on every read. A
        /// property declared here but not assigned in the constructor would stay null, so a new
        /// area needs both a property and a matching line in the constructor.
        /// </summary>
        public InvoiceBillingFacade InvoiceBilling { get; private set; }
        public OrderBillingFacade OrderBilling { get; private set; }
        public PledgeBillingFacade PledgeBilling { get; private set; }
        public SubLineItemsFacade SubLineItems { get; private set; }
        public TitlesFacade Titles { get; private set; }
        public ProductionsFacade Productions { get; private set; }
        public ProductKeywordsFacade ProductKeywords { get; private set; }
        public PaymentSignaturesFacade PaymentSignatures { get; private set; }
        public ProductsFacade Products { get; private set; }
        public PaymentsFacade Payments { get; private set; }
        public CreditsFacade Credits { get; private set; }
        public WebContentsFacade WebContents { get; private set; }
        public ContributionsFacade Contributions { get; private set; }
        public EmailResponsesFacade EmailResponses { get; private set; }
        public FacilitiesFacade Facilities { get; private set; }
        public FeesFacade Fees { get; private set; }
        public ModeOfSaleCategoriesFacade ModeOfSaleCategories { get; private set; }
        public ModeOfSaleOffersFacade ModeOfSaleOffers { get; private set; }
        public ModeOfSalePriceTypesFacade ModeOfSalePriceTypes { get; private set; }
        public ModesOfSaleFacade ModesOfSale { get; private set; }
        /// <summary>
        /// Orders and OrderBilling are separate facades with separate types, so code that needs
        /// both must go through both properties.
        /// </summary>
        public OrdersFacade Orders { get; private set; }
        public PackagePriceTypesFacade PackagePriceTypes { get; private set; }
        public PackagesFacade Packages { get; private set; }
        public PaymentMethodsFacade PaymentMethods { get; private set; }
        public PerformanceGroupsFacade PerformanceGroups { get; private set; }
        public PerformancePackageModeOfSalesFacade PerformancePackageModeOfSales { get; private set; }
        public PerformancePriceLayersFacade PerformancePriceLayers { get; private set; }
        public PerformancePricesFacade PerformancePrices { get; private set; }
        public PerformancePriceTypesFacade PerformancePriceTypes { get; private set; }
        public PerformancesFacade Performances { get; private set; }
        public PriceEventsFacade PriceEvents { get; private set; }
        public PriceTemplatesFacade PriceTemplates { get; private set; }
        public PriceTypesFacade PriceTypes { get; private set; }
        public PriceTypeUserGroupsFacade PriceTypeUserGroups { get; private set; }
        public PricingRulesFacade PricingRules { get; private set; }
        public PricingRuleSetsFacade PricingRuleSets { get; private set; }
        public ProductionSeasonMembershipOrganizationsFacade ProductionSeasonMembershipOrganizations { get; private set; }
        public ProductionSeasonsFacade ProductionSeasons { get; private set; }
        public SalesLayoutsFacade SalesLayouts { get; private set; }
        public SurveyResponsesFacade SurveyResponses { get; private set; }
        public TemplatePricesFacade TemplatePrices { get; private set; }
        public TemplatePriceTypesFacade TemplatePriceTypes { get; private set; }
        public ZoneMapsFacade ZoneMaps { get; private set; }
        public ZonesFacade Zones { get; private set; }
        public ArtistsFacade Artists { get; private set; }
        public ModeOfSaleSurveyQuestionsFacade ModeOfSaleSurveyQuestions { get; private set; }
        public HoldCodesFacade HoldCodes { get; private set; }
        public BulkCopySetsFacade BulkCopySets { get; private set; }
        public BulkDailyCopyExclusionsFacade BulkDailyCopyExclusions { get; private set; }
        public HoldCodeUserGroupsFacade HoldCodeUserGroups { get; private set; }
        public PaymentMethodUserGroupsFacade PaymentMethodUserGroups { get; private set; }
        public ModeOfSaleUserGroupsFacade ModeOfSaleUserGroups { get; private set; }
        public InventoryWebContentsFacade InventoryWebContents { get; private set; }
        public PackageWebContentsFacade PackageWebContents { get; private set; }
        public InventoryContactPermissionTypesFacade InventoryContactPermissionTypes { get; private set; }

        /// <summary>
        /// Builds every facade eagerly, passing each the same client and nothing else, so no facade
        /// is handed another facade by this constructor.
        /// </summary>
        public Txn(IRestClient restClient)
        {
            // The client is passed on as given, without any check; whatever is supplied is handed
            // unchanged to each facade.
            this.restClient = restClient;
            // The assignments follow the property declarations one for one; keeping that order
            // makes a missing or extra area easy to spot against the list above and against
            // TxnBatch.
            InvoiceBilling = new InvoiceBillingFacade(restClient);
            OrderBilling = new OrderBillingFacade(restClient);
            PledgeBilling = new PledgeBillingFacade(restClient);
            SubLineItems = new SubLineItemsFacade(restClient);
            Titles = new TitlesFacade(restClient);
            Productions = new ProductionsFacade(restClient);
            ProductKeywords = new ProductKeywordsFacade(restClient);
            PaymentSignatures = new PaymentSignaturesFacade(restClient);
            Products = new ProductsFacade(restClient);
            Payments = new PaymentsFacade(restClient);
            Credits = new CreditsFacade(restClient);
            WebContents = new WebContentsFacade(restClient);
            Contributions = new ContributionsFacade(restClient);
            EmailResponses = new EmailResponsesFacade(restClient);
            Facilities = new FacilitiesFacade(restClient);
            Fees = new FeesFacade(restClient);
            ModeOfSaleCategories = new ModeOfSaleCategoriesFacade(restClient);
            ModeOfSaleOffers = new ModeOfSaleOffersFacade(restClient);
            ModeOfSalePriceTypes = new ModeOfSalePriceTypesFacade(restClient);
            ModesOfSale = new ModesOfSaleFacade(restClient);
            Orders = new OrdersFacade(restClient);
            PackagePriceTypes = new PackagePriceTypesFacade(restClient);
            Packages = new PackagesFacade(restClient);
            PaymentMethods = new PaymentMethodsFacade(restClient);
            PerformanceGroups = new PerformanceGroupsFacade(restClient);
            PerformancePackageModeOfSales = new PerformancePackageModeOfSalesFacade(restClient);
            PerformancePriceLayers = new PerformancePriceLayersFacade(restClient);
            PerformancePrices = new PerformancePricesFacade(restClient);
            PerformancePriceTypes = new PerformancePriceTypesFacade(restClient);
            Performances = new PerformancesFacade(restClient);
            PriceEvents = new PriceEventsFacade(restClient);
            PriceTemplates = new PriceTemplatesFacade(restClient);
            PriceTypes = new PriceTypesFacade(restClient);
            PriceTypeUserGroups = new PriceTypeUserGroupsFacade(restClient);
            PricingRules = new PricingRulesFacade(restClient);
            PricingRuleSets = new PricingRuleSetsFacade(restClient);
            ProductionSeasonMembershipOrganizations = new ProductionSeasonMembershipOrganizationsFacade(restClient);
            ProductionSeasons = new ProductionSeasonsFacade(restClient);
            SalesLayouts = new SalesLayoutsFacade(restClient);
            SurveyResponses = new SurveyResponsesFacade(restClient);
            TemplatePrices = new TemplatePricesFacade(restClient);
            TemplatePriceTypes = new TemplatePriceTypesFacade(restClient);
            ZoneMaps = new ZoneMapsFacade(restClient);
            Zones = new ZonesFacade(restClient);
            Artists = new ArtistsFacade(restClient);
            ModeOfSaleSurveyQuestions = new ModeOfSaleSurveyQuestionsFacade(restClient);
            HoldCodes = new HoldCodesFacade(restClient);
            BulkCopySets = new BulkCopySetsFacade(restClient);
            BulkDailyCopyExclusions = new BulkDailyCopyExclusionsFacade(restClient);
            HoldCodeUserGroups = new HoldCodeUserGroupsFacade(restClient);
            PaymentMethodUserGroups = new PaymentMethodUserGroupsFacade(restClient);
            ModeOfSaleUserGroups = new ModeOfSaleUserGroupsFacade(restClient);
            InventoryWebContents = new InventoryWebContentsFacade(restClient);
            PackageWebContents = new PackageWebContentsFacade(restClient);
            // This is the last assignment; once the constructor returns, every public property of
            // Txn refers to a constructed facade.
            InventoryContactPermissionTypes = new InventoryContactPermissionTypesFacade(restClient);
        }
    }

    /// <summary>
    /// Mirrors Txn with Batch facades so the same area names lead to request builders instead of
    /// direct calls. An area added to Txn without a counterpart here leaves batch callers without
    /// it, and the reverse holds too.
    /// </summary>
    public class TxnBatch
    {
        /// <summary>
        /// Same client reference as the one passed to each Batch facade. In the shown Batch
        /// facades, that client is only read for GetBaseUrl() when a Request's Uri is formed.
        /// </summary>
        private IRestClient restClient;
        /// <summary>
        /// As in Txn, each property is set once in the constructor through a private setter, and
        /// each has the same name as its Txn counterpart with the Batch type in place of the direct
        /// facade type.
        /// </summary>
        public InvoiceBillingFacadeBatch InvoiceBilling { get; private set; }
        public OrderBillingFacadeBatch OrderBilling { get; private set; }
        public PledgeBillingFacadeBatch PledgeBilling { get; private set; }
        public SubLineItemsFacadeBatch SubLineItems { get; private set; }
        public TitlesFacadeBatch Titles { get; private set; }
        public ProductionsFacadeBatch Productions { get; private set; }
        public ProductKeywordsFacadeBatch ProductKeywords { get; private set; }
        public PaymentSignaturesFacadeBatch PaymentSignatures { get; private set; }
        public ProductsFacadeBatch Products { get; private set; }
        public PaymentsFacadeBatch Payments { get; private set; }
        public CreditsFacadeBatch Credits { get; private set; }
        public WebContentsFacadeBatch WebContents { get; private set; }
        public ContributionsFacadeBatch Contributions { get; private set; }
        public EmailResponsesFacadeBatch EmailResponses { get; private set; }
        public FacilitiesFacadeBatch Facilities { get; private set; }
        public FeesFacadeBatch Fees { get; private set; }
        public ModeOfSaleCategoriesFacadeBatch ModeOfSaleCategories { get; private set; }
        public ModeOfSaleOffersFacadeBatch ModeOfSaleOffers { get; private set; }
        public ModeOfSalePriceTypesFacadeBatch ModeOfSalePriceTypes { get; private set; }
        public ModesOfSaleFacadeBatch ModesOfSale { get; private set; }
        public OrdersFacadeBatch Orders { get; private set; }
        public PackagePriceTypesFacadeBatch PackagePriceTypes { get; private set; }
        public PackagesFacadeBatch Packages { get; private set; }
        public PaymentMethodsFacadeBatch PaymentMethods { get; private set; }
        public PerformanceGroupsFacadeBatch PerformanceGroups { get; private set; }
        public PerformancePackageModeOfSalesFacadeBatch PerformancePackageModeOfSales { get; private set; }
        public PerformancePriceLayersFacadeBatch PerformancePriceLayers { get; private set; }
        public PerformancePricesFacadeBatch PerformancePrices { get; private set; }
        public PerformancePriceTypesFacadeBatch PerformancePriceTypes { get; private set; }
        public PerformancesFacadeBatch Performances { get; private set; }
        public PriceEventsFacadeBatch PriceEvents { get; private set; }
        public PriceTemplatesFacadeBatch PriceTemplates { get; private set; }
        public PriceTypesFacadeBatch PriceTypes { get; private set; }
        public PriceTypeUserGroupsFacadeBatch PriceTypeUserGroups { get; private set; }
        public PricingRulesFacadeBatch PricingRules { get; private set; }
        public PricingRuleSetsFacadeBatch PricingRuleSets { get; private set; }
        public ProductionSeasonMembershipOrganizationsFacadeBatch ProductionSeasonMembershipOrganizations { get; private set; }
        public ProductionSeasonsFacadeBatch ProductionSeasons { get; private set; }
        public SalesLayoutsFacadeBatch SalesLayouts { get; private set; }
        public SurveyResponsesFacadeBatch SurveyResponses { get; private set; }
        public TemplatePricesFacadeBatch TemplatePrices { get; private set; }
        public TemplatePriceTypesFacadeBatch TemplatePriceTypes { get; private set; }
        public ZoneMapsFacadeBatch ZoneMaps { get; private set; }
        public ZonesFacadeBatch Zones { get; private set; }
        public ArtistsFacadeBatch Artists { get; private set; }
        public ModeOfSaleSurveyQuestionsFacadeBatch ModeOfSaleSurveyQuestions { get; private set; }
        public HoldCodesFacadeBatch HoldCodes { get; private set; }
        public BulkCopySetsFacadeBatch BulkCopySets { get; private set; }
        public BulkDailyCopyExclusionsFacadeBatch BulkDailyCopyExclusions { get; private set; }
        public HoldCodeUserGroupsFacadeBatch HoldCodeUserGroups { get; private set; }
        public PaymentMethodUserGroupsFacadeBatch PaymentMethodUserGroups { get; private set; }
        public ModeOfSaleUserGroupsFacadeBatch ModeOfSaleUserGroups { get; private set; }
        public InventoryWebContentsFacadeBatch InventoryWebContents { get; private set; }
        public PackageWebContentsFacadeBatch PackageWebContents { get; private set; }
        public InventoryContactPermissionTypesFacadeBatch InventoryContactPermissionTypes { get; private set; }

        /// <summary>
        /// Creates all Batch facades eagerly with the one client, mirroring the Txn constructor
        /// line for line.
        /// </summary>
        public TxnBatch(IRestClient restClient)
        {
            this.restClient = restClient;
            // Assignment order matches the property list and the Txn constructor, which keeps the
            // two classes easy to compare when an area is added or removed.
            InvoiceBilling = new InvoiceBillingFacadeBatch(restClient);
            OrderBilling = new OrderBillingFacadeBatch(restClient);
            PledgeBilling = new PledgeBillingFacadeBatch(restClient);
            SubLineItems = new SubLineItemsFacadeBatch(restClient);
            Titles = new TitlesFacadeBatch(restClient);
            Productions = new ProductionsFacadeBatch(restClient);
            ProductKeywords = new ProductKeywordsFacadeBatch(restClient);
            PaymentSignatures = new PaymentSignaturesFacadeBatch(restClient);
            Products = new ProductsFacadeBatch(restClient);
            Payments = new PaymentsFacadeBatch(restClient);
            Credits = new CreditsFacadeBatch(restClient);
            WebContents = new WebContentsFacadeBatch(restClient);
            Contributions = new ContributionsFacadeBatch(restClient);
            EmailResponses = new EmailResponsesFacadeBatch(restClient);
            Facilities = new FacilitiesFacadeBatch(restClient);
            Fees = new FeesFacadeBatch(restClient);
            ModeOfSaleCategories = new ModeOfSaleCategoriesFacadeBatch(restClient);
            ModeOfSaleOffers = new ModeOfSaleOffersFacadeBatch(restClient);
            ModeOfSalePriceTypes = new ModeOfSalePriceTypesFacadeBatch(restClient);
            ModesOfSale = new ModesOfSaleFacadeBatch(restClient);
            Orders = new OrdersFacadeBatch(restClient);
            PackagePriceTypes = new PackagePriceTypesFacadeBatch(restClient);
            Packages = new PackagesFacadeBatch(restClient);
            PaymentMethods = new PaymentMethodsFacadeBatch(restClient);
            PerformanceGroups = new PerformanceGroupsFacadeBatch(restClient);
            PerformancePackageModeOfSales = new PerformancePackageModeOfSalesFacadeBatch(restClient);
            PerformancePriceLayers = new PerformancePriceLayersFacadeBatch(restClient);
            PerformancePrices = new PerformancePricesFacadeBatch(restClient);
            PerformancePriceTypes = new PerformancePriceTypesFacadeBatch(restClient);
            Performances = new PerformancesFacadeBatch(restClient);
            PriceEvents = new PriceEventsFacadeBatch(restClient);
            PriceTemplates = new PriceTemplatesFacadeBatch(restClient);
            PriceTypes = new PriceTypesFacadeBatch(restClient);
            PriceTypeUserGroups = new PriceTypeUserGroupsFacadeBatch(restClient);
            PricingRules = new PricingRulesFacadeBatch(restClient);
            PricingRuleSets = new PricingRuleSetsFacadeBatch(restClient);
            ProductionSeasonMembershipOrganizations = new ProductionSeasonMembershipOrganizationsFacadeBatch(restClient);
            ProductionSeasons = new ProductionSeasonsFacadeBatch(restClient);
            SalesLayouts = new SalesLayoutsFacadeBatch(restClient);
            SurveyResponses = new SurveyResponsesFacadeBatch(restClient);
            TemplatePrices = new TemplatePricesFacadeBatch(restClient);
            TemplatePriceTypes = new TemplatePriceTypesFacadeBatch(restClient);
            ZoneMaps = new ZoneMapsFacadeBatch(restClient);
            Zones = new ZonesFacadeBatch(restClient);
            Artists = new ArtistsFacadeBatch(restClient);
            ModeOfSaleSurveyQuestions = new ModeOfSaleSurveyQuestionsFacadeBatch(restClient);
            HoldCodes = new HoldCodesFacadeBatch(restClient);
            BulkCopySets = new BulkCopySetsFacadeBatch(restClient);
            BulkDailyCopyExclusions = new BulkDailyCopyExclusionsFacadeBatch(restClient);
            HoldCodeUserGroups = new HoldCodeUserGroupsFacadeBatch(restClient);
            PaymentMethodUserGroups = new PaymentMethodUserGroupsFacadeBatch(restClient);
            ModeOfSaleUserGroups = new ModeOfSaleUserGroupsFacadeBatch(restClient);
            InventoryWebContents = new InventoryWebContentsFacadeBatch(restClient);
            PackageWebContents = new PackageWebContentsFacadeBatch(restClient);
            // Final assignment; after this every TxnBatch property is non-null, matching the state
            // Txn is left in.
            InventoryContactPermissionTypes = new InventoryContactPermissionTypesFacadeBatch(restClient);
        }
    }
}
