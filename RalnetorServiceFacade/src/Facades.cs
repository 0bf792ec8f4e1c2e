/*
 * Wraps a remote REST service in typed C# calls that all go through one IRestClient.
 * RalnetorServiceFacade either builds that client or takes one from the caller, then passes the
 * same instance to every area object; Security does the same for its per-resource facades. Each
 * method on an immediate facade such as TemplatesFacade builds a relative URI and awaits a typed
 * Get, Post, Put or Delete on the client. Each method on a Batch counterpart sends nothing: it
 * returns a Request that holds an absolute URI, the HTTP verb as text, the body object and the
 * full name of the expected response type, to be run later.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Groups the security-area facades so callers reach them as properties, for example
	/// Security.Users, and every one of them shares the client passed in here.
	/// </summary>
	public class Security
	{
		private IRestClient restClient;
		public ApplicationObjectsFacade ApplicationObjects { get; private set; }
		public CoreIdentityFacade CoreIdentity { get; private set; }
		public SecurityReportsFacade SecurityReports { get; private set; }
		public SecurityServiceResourcesFacade SecurityServiceResources { get; private set; }
		public SecurityBatchTypesFacade SecurityBatchTypes { get; private set; }
		public SecurityControlGroupsFacade SecurityControlGroups { get; private set; }
		public DivisionsFacade Divisions { get; private set; }
		public SecurityHoldCodesFacade SecurityHoldCodes { get; private set; }
		public SecurityModesOfSaleFacade SecurityModesOfSale { get; private set; }
		public SecurityPaymentMethodsFacade SecurityPaymentMethods { get; private set; }
		public SecurityPriceTypesFacade SecurityPriceTypes { get; private set; }
		public SecurityReferenceTablesFacade SecurityReferenceTables { get; private set; }
		public SecurityUserGroupsFacade SecurityUserGroups { get; private set; }
		public UserPreferencesFacade UserPreferences { get; private set; }
		public AuthenticateFacade Authenticate { get; private set; }
		public SecurityObjectPermissionsFacade SecurityObjectPermissions { get; private set; }
		public ValidateWebLoginFacade ValidateWebLogin { get; private set; }
		public UsersFacade Users { get; private set; }
		public ContextInformationFacade ContextInformation { get; private set; }

		/// <summary>
		/// Every facade receives the same restClient reference. The constructor does not check it
		/// for null, so a null client is handed on to each facade as is.
		/// </summary>
		public Security(IRestClient restClient)
		{
			this.restClient = restClient;
			ApplicationObjects = new ApplicationObjectsFacade(restClient);
			CoreIdentity = new CoreIdentityFacade(restClient);
			SecurityReports = new SecurityReportsFacade(restClient);
			SecurityServiceResources = new SecurityServiceResourcesFacade(restClient);
			SecurityBatchTypes = new SecurityBatchTypesFacade(restClient);
			SecurityControlGroups = new SecurityControlGroupsFacade(restClient);
			Divisions = new DivisionsFacade(restClient);
			SecurityHoldCodes = new SecurityHoldCodesFacade(restClient);
			SecurityModesOfSale = new SecurityModesOfSaleFacade(restClient);
			SecurityPaymentMethods = new SecurityPaymentMethodsFacade(restClient);
			SecurityPriceTypes = new SecurityPriceTypesFacade(restClient);
			SecurityReferenceTables = new SecurityReferenceTablesFacade(restClient);
			SecurityUserGroups = new SecurityUserGroupsFacade(restClient);
			UserPreferences = new UserPreferencesFacade(restClient);
			Authenticate = new AuthenticateFacade(restClient);
			SecurityObjectPermissions = new SecurityObjectPermissionsFacade(restClient);
			ValidateWebLogin = new ValidateWebLoginFacade(restClient);
			Users = new UsersFacade(restClient);
			ContextInformation = new ContextInformationFacade(restClient);
		}
	}

	/// <summary>
	/// Mirrors Security member for member, but each property is a Batch facade that builds Request
	/// descriptions instead of calling the service.
	/// </summary>
	public class SecurityBatch
	{
		private IRestClient restClient;
		public ApplicationObjectsFacadeBatch ApplicationObjects { get; private set; }
		public CoreIdentityFacadeBatch CoreIdentity { get; private set; }
		public SecurityReportsFacadeBatch SecurityReports { get; private set; }
		public SecurityServiceResourcesFacadeBatch SecurityServiceResources { get; private set; }
		public SecurityBatchTypesFacadeBatch SecurityBatchTypes { get; private set; }
		public SecurityControlGroupsFacadeBatch SecurityControlGroups { get; private set; }
		public DivisionsFacadeBatch Divisions { get; private set; }
		public SecurityHoldCodesFacadeBatch SecurityHoldCodes { get; private set; }
		public SecurityModesOfSaleFacadeBatch SecurityModesOfSale { get; private set; }
		public SecurityPaymentMethodsFacadeBatch SecurityPaymentMethods { get; private set; }
		public SecurityPriceTypesFacadeBatch SecurityPriceTypes { get; private set; }
		public SecurityReferenceTablesFacadeBatch SecurityReferenceTables { get; private set; }
		public SecurityUserGroupsFacadeBatch SecurityUserGroups { get; private set; }
		public UserPreferencesFacadeBatch UserPreferences { get; private set; }
		public AuthenticateFacadeBatch Authenticate { get; private set; }
		public SecurityObjectPermissionsFacadeBatch SecurityObjectPermissions { get; private set; }
		public ValidateWebLoginFacadeBatch ValidateWebLogin { get; private set; }
		public UsersFacadeBatch Users { get; private set; }
		public ContextInformationFacadeBatch ContextInformation { get; private set; }

		/// <summary>
		/// As in Security, every Batch facade gets this one client. Here the client is only asked
		/// for its base URL when a Request is built.
		/// </summary>
		public SecurityBatch(IRestClient restClient)
		{
			this.restClient = restClient;
			ApplicationObjects = new ApplicationObjectsFacadeBatch(restClient);
			CoreIdentity = new CoreIdentityFacadeBatch(restClient);
			SecurityReports = new SecurityReportsFacadeBatch(restClient);
			SecurityServiceResources = new SecurityServiceResourcesFacadeBatch(restClient);
			SecurityBatchTypes = new SecurityBatchTypesFacadeBatch(restClient);
			SecurityControlGroups = new SecurityControlGroupsFacadeBatch(restClient);
			Divisions = new DivisionsFacadeBatch(restClient);
			SecurityHoldCodes = new SecurityHoldCodesFacadeBatch(restClient);
			SecurityModesOfSale = new SecurityModesOfSaleFacadeBatch(restClient);
			SecurityPaymentMethods = new SecurityPaymentMethodsFacadeBatch(restClient);
			SecurityPriceTypes = new SecurityPriceTypesFacadeBatch(restClient);
			SecurityReferenceTables = new SecurityReferenceTablesFacadeBatch(restClient);
			SecurityUserGroups = new SecurityUserGroupsFacadeBatch(restClient);
			UserPreferences = new UserPreferencesFacadeBatch(restClient);
			Authenticate = new AuthenticateFacadeBatch(restClient);
			SecurityObjectPermissions = new SecurityObjectPermissionsFacadeBatch(restClient);
			ValidateWebLogin = new ValidateWebLoginFacadeBatch(restClient);
			Users = new UsersFacadeBatch(restClient);
			ContextInformation = new ContextInformationFacadeBatch(restClient);
		}
	}

	/// <summary>
	/// Sends template calls right away. Each method only builds a path under "Templates" and picks
	/// the generic arguments, and the client call does the rest.
	/// </summary>
	public class TemplatesFacade
	{
		private IRestClient restClient;

		public TemplatesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// The path is relative, with a trailing slash. TemplatesFacadeBatch builds the same path
		/// but puts the client's base URL in front.
		/// </summary>
		public async Task<RestResponse<Templates>> GetAll()
		{
			string uri = "Templates/";
			return await restClient.AtUrl(uri).Get<Templates>();
		}

		public async Task<RestResponse<TemplateSummaries>> GetSummaries()
		{
			string uri = "Templates/Summaries";
			return await restClient.AtUrl(uri).Get<TemplateSummaries>();
		}

		public async Task<RestResponse<Template>> Get(int templateId)
		{
			// The id is written into the path with no encoding or range check. For example,
			// templateId 42 gives "Templates/42", and -1 gives "Templates/-1".
			string uri = $"Templates/{templateId}";
			return await restClient.AtUrl(uri).Get<Template>();
		}

		public async Task<RestResponse<Template>> Create(Template template)
		{
			string uri = "Templates/";
			// The first generic argument is the body type and the second is the type the response
			// is read as; both are Template here.
			return await restClient.AtUrl(uri).Post<Template, Template>(template);
		}

		/// <summary>
		/// templateId goes only into the path, so the service has to match it against the template
		/// in the body. Nothing here checks that the two agree.
		/// </summary>
		public async Task<RestResponse<Template>> Update(int templateId, Template template)
		{
			string uri = $"Templates/{templateId}";
			return await restClient.AtUrl(uri).Put<Template, Template>(template);
		}

		/// <summary>
		/// Delete takes no type arguments, and the result is typed as
		/// RestResponse&lt;NoResponse&gt;.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int templateId)
		{
			string uri = $"Templates/{templateId}";
			return await restClient.AtUrl(uri).Delete();
		}

		/// <summary>
		/// Both ids go into the path. For templateId 3 and orderId 10 the path is
		/// "Templates/3/Order/10/Confirmation". The NameValues object is the POST body and the
		/// reply is read as a TemplateBody.
		/// </summary>
		public async Task<RestResponse<TemplateBody>> GetOrderConfirmation(int templateId, int orderId, NameValues request)
		{
			string uri = $"Templates/{templateId}/Order/{orderId}/Confirmation";
			return await restClient.AtUrl(uri).Post<NameValues, TemplateBody>(request);
		}

		/// <summary>
		/// Unlike GetOrderConfirmation, this path has no template id, only the order id under
		/// "Templates/Render". It posts a RenderRequest and expects a RenderResponse.
		/// </summary>
		public async Task<RestResponse<RenderResponse>> RenderOrderConfirmation(int orderId, RenderRequest request)
		{
			string uri = $"Templates/Render/Order/{orderId}/Confirmation";
			return await restClient.AtUrl(uri).Post<RenderRequest, RenderResponse>(request);
		}

		/// <summary>
		/// Same shape as GetOrderConfirmation, but with a login id under "Login/.../Credentials".
		/// </summary>
		public async Task<RestResponse<TemplateBody>> GetLoginCredentials(int templateId, int loginId, NameValues request)
		{
			string uri = $"Templates/{templateId}/Login/{loginId}/Credentials";
			return await restClient.AtUrl(uri).Post<NameValues, TemplateBody>(request);
		}

		/// <summary>
		/// This is the render form of the credentials call: the path has only the login id, with a
		/// RenderRequest body.
		/// </summary>
		public async Task<RestResponse<RenderResponse>> RenderLoginCredentials(int loginId, RenderRequest request)
		{
			string uri = $"Templates/Render/Login/{loginId}/Credentials";
			return await restClient.AtUrl(uri).Post<RenderRequest, RenderResponse>(request);
		}

		/// <summary>
		/// Same shape as the other Get* template calls, but keyed by constituent id under
		/// "Constituent/.../Info".
		/// </summary>
		public async Task<RestResponse<TemplateBody>> GetConstituentInfo(int templateId, int constituentId, NameValues request)
		{
			string uri = $"Templates/{templateId}/Constituent/{constituentId}/Info";
			return await restClient.AtUrl(uri).Post<NameValues, TemplateBody>(request);
		}

		public async Task<RestResponse<RenderResponse>> RenderConstituentInfo(int constituentId, RenderRequest request)
		{
			string uri = $"Templates/Render/Constituent/{constituentId}/Info";
			return await restClient.AtUrl(uri).Post<RenderRequest, RenderResponse>(request);
		}

		/// <summary>
		/// Unlike the other Get* calls, the body is a PrintOrderTicketsRequest rather than
		/// NameValues. The reply is still a TemplateBody.
		/// </summary>
		public async Task<RestResponse<TemplateBody>> GetTickets(int templateId, int orderId, PrintOrderTicketsRequest request)
		{
			string uri = $"Templates/{templateId}/Order/{orderId}/Tickets";
			return await restClient.AtUrl(uri).Post<PrintOrderTicketsRequest, TemplateBody>(request);
		}

		/// <summary>
		/// The ticket render takes a TicketsRenderRequest, not the plain RenderRequest used by the
		/// other Render* methods.
		/// </summary>
		public async Task<RestResponse<RenderResponse>> RenderTickets(int orderId, TicketsRenderRequest request)
		{
			string uri = $"Templates/Render/Order/{orderId}/Tickets";
			return await restClient.AtUrl(uri).Post<TicketsRenderRequest, RenderResponse>(request);
		}

	}

	/// <summary>
	/// Builds one Request per template operation without any network call. The paths, verbs and
	/// body types match TemplatesFacade method for method.
	/// </summary>
	public class TemplatesFacadeBatch
	{
		private IRestClient restClient;

		public TemplatesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Every builder in this class sets Id to 0 and ContinueOnError to false. A caller who
		/// needs other values must change them on the returned Request. The URI is plain string
		/// joining with no separator added, so a base of "X/" gives "X/Templates/", while a base of
		/// "X" gives "XTemplates/".
		/// </summary>
		public Request GetAll(DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Templates",
				Content = null,
				Uri = restClient.GetBaseUrl() + "Templates/"
			};
		}

		/// <summary>
		/// ReturnTypeString names the fully qualified contract type as text. It matches the generic
		/// argument of the immediate GetSummaries, TemplateSummaries.
		/// </summary>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.TemplateSummaries",
				Content = null,
				Uri = restClient.GetBaseUrl() + "Templates/Summaries"
			};
		}

		/// <summary>
		/// Uses interpolation instead of "+", but still joins the base URL and path directly. For
		/// templateId 7 and base "X/" the URI is "X/Templates/7".
		/// </summary>
		public Request Get(int templateId, DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Template",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Templates/{templateId}"
			};
		}

		/// <summary>
		/// Content holds the Template object itself, not serialized text. Changes made to that
		/// object before the batch runs are not isolated by this method.
		/// </summary>
		public Request Create(Template template, DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.Template",
				Content = template,
				Uri = restClient.GetBaseUrl() + "Templates/"
			};
		}

		/// <summary>
		/// Marks the request as PUT, the same verb as the immediate Update. The body and response
		/// type are both Template.
		/// </summary>
		public Request Update(int templateId, Template template, DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.Template",
				Content = template,
				Uri = $"{restClient.GetBaseUrl()}Templates/{templateId}"
			};
		}

		/// <summary>
		/// Content is null and the response type is the NoResponse contract, matching the immediate
		/// Delete.
		/// </summary>
		public Request Delete(int templateId, DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Templates/{templateId}"
			};
		}

		/// <summary>
		/// Carries the NameValues object as Content. The path embeds both templateId and orderId,
		/// just as GetOrderConfirmation does.
		/// </summary>
		public Request GetOrderConfirmation(int templateId, int orderId, NameValues request, DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.TemplateBody",
				Content = request,
				Uri = $"{restClient.GetBaseUrl()}Templates/{templateId}/Order/{orderId}/Confirmation"
			};
		}

		/// <summary>
		/// The path has no template id, only the order id under "Templates/Render". Content is the
		/// RenderRequest.
		/// </summary>
		public Request RenderOrderConfirmation(int orderId, RenderRequest request, DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.RenderResponse",
				Content = request,
				Uri = $"{restClient.GetBaseUrl()}Templates/Render/Order/{orderId}/Confirmation"
			};
		}

		/// <summary>
		/// Same layout as GetOrderConfirmation, but with the login id in a "Login/.../Credentials"
		/// segment.
		/// </summary>
		public Request GetLoginCredentials(int templateId, int loginId, NameValues request, DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.TemplateBody",
				Content = request,
				Uri = $"{restClient.GetBaseUrl()}Templates/{templateId}/Login/{loginId}/Credentials"
			};
		}

		/// <summary>
		/// The render form of the credentials request: it is keyed only by loginId and expects a
		/// RenderResponse.
		/// </summary>
		public Request RenderLoginCredentials(int loginId, RenderRequest request, DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.RenderResponse",
				Content = request,
				Uri = $"{restClient.GetBaseUrl()}Templates/Render/Login/{loginId}/Credentials"
			};
		}

		/// <summary>
		/// Keyed by template and constituent ids, with the NameValues object as Content.
		/// </summary>
		public Request GetConstituentInfo(int templateId, int constituentId, NameValues request, DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.TemplateBody",
				Content = request,
				Uri = $"{restClient.GetBaseUrl()}Templates/{templateId}/Constituent/{constituentId}/Info"
			};
		}

		/// <summary>
		/// The render form of the constituent info request, keyed only by constituentId.
		/// </summary>
		public Request RenderConstituentInfo(int constituentId, RenderRequest request, DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.RenderResponse",
				Content = request,
				Uri = $"{restClient.GetBaseUrl()}Templates/Render/Constituent/{constituentId}/Info"
			};
		}

		/// <summary>
		/// Content is a PrintOrderTicketsRequest, and the expected response type is TemplateBody.
		/// </summary>
		public Request GetTickets(int templateId, int orderId, PrintOrderTicketsRequest request, DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.TemplateBody",
				Content = request,
				Uri = $"{restClient.GetBaseUrl()}Templates/{templateId}/Order/{orderId}/Tickets"
			};
		}

		/// <summary>
		/// Content is a TicketsRenderRequest, and the expected response type is RenderResponse.
		/// </summary>
		public Request RenderTickets(int orderId, TicketsRenderRequest request, DependsOnRequests dependsOnRequests = null)
		{
			return new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.RenderResponse",
				Content = request,
				Uri = $"{restClient.GetBaseUrl()}Templates/Render/Order/{orderId}/Tickets"
			};
		}

	}

	/// <summary>
	/// The entry point. It owns the one client that every area facade below uses, and exposes each
	/// area as a read-only property.
	/// </summary>
	public class RalnetorServiceFacade
	{
		IRestClient restClient;

		public Accesscontrol Accesscontrol { get; private set; }
		public Admin Admin { get; private set; }
		public CacheFacade CacheFacade { get; private set; }
		public Crm Crm { get; private set; }
		public CustomFacade CustomFacade { get; private set; }
		public DiagnosticsFacade DiagnosticsFacade { get; private set; }
		public EmailsFacade EmailsFacade { get; private set; }
		public Eventsmanagement Eventsmanagement { get; private set; }
		public Finance Finance { get; private set; }
		public Paymentgateway Paymentgateway { get; private set; }
		public Referencedata Referencedata { get; private set; }
		public Reporting Reporting { get; private set; }
		public Security Security { get; private set; }
		public TemplatesFacade TemplatesFacade { get; private set; }
		public Txn Txn { get; private set; }
		public Web Web { get; private set; }
		public BatchFacade BatchFacade { get; private set; }

		/// <summary>
		/// Exposes the same client instance the facades hold, not a copy.
		/// </summary>
		public IRestClient RestClient { get { return restClient; } }

		/// <summary>
		/// If a restClient is supplied, baseUri, timeout and shouldValidateResponse are not used at
		/// all. They are passed on only when the constructor creates its own RestClient.
		/// </summary>
		public RalnetorServiceFacade(
			string baseUri, int timeout,
			bool shouldValidateResponse = true, IRestClient restClient = null)
		{
			// A null restClient makes the constructor build a RestClient from baseUri, timeout and
			// shouldValidateResponse. For example, passing only ("X/", 30) gives a client with
			// validation on, since shouldValidateResponse defaults to true.
			this.restClient = restClient ?? new RestClient(baseUri, timeout, shouldValidateResponse);


			// All area objects from here down are built with this.restClient, the resolved client,
			// rather than the constructor parameter, which may be null.
			this.Accesscontrol = new Accesscontrol(this.restClient);
			this.Admin = new Admin(this.restClient);
			this.CacheFacade = new CacheFacade(this.restClient);
			this.Crm = new Crm(this.restClient);
			this.CustomFacade = new CustomFacade(this.restClient);
			this.DiagnosticsFacade = new DiagnosticsFacade(this.restClient);
			this.EmailsFacade = new EmailsFacade(this.restClient);
			this.Eventsmanagement = new Eventsmanagement(this.restClient);
			this.Finance = new Finance(this.restClient);
			this.Paymentgateway = new Paymentgateway(this.restClient);
			this.Referencedata = new Referencedata(this.restClient);
			this.Reporting = new Reporting(this.restClient);
			this.Security = new Security(this.restClient);
			this.TemplatesFacade = new TemplatesFacade(this.restClient);
			this.Txn = new Txn(this.restClient);
			this.Web = new Web(this.restClient);
			// BatchFacade is built last, but it takes the same client as the others.
			this.BatchFacade = new BatchFacade(this.restClient);
		}

		/// <summary>
		/// A null userCredentials throws NullReferenceException when GetAuthHeaderString is called.
		/// The value from WithHeader is discarded, so whatever header it sets reaches the facades
		/// only through the client instance they already share.
		/// </summary>
		public void SetCredentials(UserCredentials userCredentials)
		{
			restClient.WithHeader("Authorization", userCredentials.GetAuthHeaderString());
		}
	}
} 
