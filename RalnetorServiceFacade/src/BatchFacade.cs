/*
 * Collects requests made by the per-area batch builders into one batch, sends it as a single POST
 * and returns the combined response. Callers take Request objects from the builder properties and
 * queue each one with With, which numbers it and records its return type. They then await Call.
 * With and Call share two pieces of instance state: the pending BatchRequest and the map from id
 * to type. Call replaces both after the post returns, so one facade can build batch after batch.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	public class BatchFacade
	{
		private IRestClient restClient;
		private Ralnetor.Service.Contract.BatchRequest batchRequest;
		/// <summary>
		/// Keyed by the Id that With assigns, holding the Type resolved from each request's
		/// ReturnTypeString; it goes to PostBatch together with the batch.
		/// </summary>
		private Dictionary<Int32, Type> returnTypeByRequestId;

		public BatchFacade(IRestClient restClient)
		{
			this.restClient = restClient;
			batchRequest = new Ralnetor.Service.Contract.BatchRequest();

			// Begins with an empty Requests collection, so the first With sees a count of zero and
			// assigns Id 1.
			batchRequest = new Ralnetor.Service.Contract.BatchRequest()
			{
                Requests = new Ralnetor.Service.Contract.Requests()
            };

            returnTypeByRequestId = new Dictionary<Int32, Type>();

			// Every builder gets the same client instance that Call later posts through.
			Accesscontrol = new AccesscontrolBatch(restClient);
			Admin = new AdminBatch(restClient);
			CacheFacade = new CacheFacadeBatch(restClient);
			Crm = new CrmBatch(restClient);
			CustomFacade = new CustomFacadeBatch(restClient);
			DiagnosticsFacade = new DiagnosticsFacadeBatch(restClient);
			EmailsFacade = new EmailsFacadeBatch(restClient);
			Eventsmanagement = new EventsmanagementBatch(restClient);
			Finance = new FinanceBatch(restClient);
			Paymentgateway = new PaymentgatewayBatch(restClient);
			Referencedata = new ReferencedataBatch(restClient);
			Reporting = new ReportingBatch(restClient);
			Security = new SecurityBatch(restClient);
			TemplatesFacade = new TemplatesFacadeBatch(restClient);
			Txn = new TxnBatch(restClient);
			Web = new WebBatch(restClient);
        }

		public AccesscontrolBatch Accesscontrol { get; private set; }
		public AdminBatch Admin { get; private set; }
		public CacheFacadeBatch CacheFacade { get; private set; }
		public CrmBatch Crm { get; private set; }
		public CustomFacadeBatch CustomFacade { get; private set; }
		public DiagnosticsFacadeBatch DiagnosticsFacade { get; private set; }
		public EmailsFacadeBatch EmailsFacade { get; private set; }
		public EventsmanagementBatch Eventsmanagement { get; private set; }
		public FinanceBatch Finance { get; private set; }
		public PaymentgatewayBatch Paymentgateway { get; private set; }
		public ReferencedataBatch Referencedata { get; private set; }
		public ReportingBatch Reporting { get; private set; }
		public SecurityBatch Security { get; private set; }
		public TemplatesFacadeBatch TemplatesFacade { get; private set; }
		public TxnBatch Txn { get; private set; }
		public WebBatch Web { get; private set; }

		public BatchFacade With(Ralnetor.Service.Contract.Request request)
		{
			// Ids follow queue position from 1 and overwrite the 0 the builders set: with two
			// requests queued, the next one gets Id 3.
			request.Id = batchRequest.Requests.Count + 1;
			// The map entry is added before the request is appended, so if this line throws,
			// nothing is queued and the next Id stays the same.
			returnTypeByRequestId.Add(request.Id, Type.GetType(request.ReturnTypeString));
			batchRequest.Requests.Add(request);

			return this;
		}

		public async Task<Ralnetor.Service.Contract.BatchResponse> Call()
		{
            // All queued requests go out in one POST to the relative path Batch, along with the
            // id-to-type map.
            Ralnetor.Service.Contract.BatchResponse returnObj =
                await restClient.AtUrl("Batch").PostBatch<Ralnetor.Service.Contract.BatchRequest, Ralnetor.Service.Contract.BatchResponse>(batchRequest, returnTypeByRequestId);

			// The reset runs only after the await completes; if the post throws, these lines are
			// skipped and the queued requests stay pending for another Call.
			batchRequest = new Ralnetor.Service.Contract.BatchRequest()
			{
                Requests = new Ralnetor.Service.Contract.Requests()
            };

            returnTypeByRequestId = new Dictionary<Int32, Type>();

            return returnObj;
        }

	}
}
