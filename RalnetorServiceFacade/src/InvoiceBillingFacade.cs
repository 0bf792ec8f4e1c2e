using System;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade 
{
    /// <summary>
    /// Starts invoice billing runs and reads their status, with each call sent at once.
    /// </summary>
    public class InvoiceBillingFacade
    {
        private IRestClient restClient;
        
        public InvoiceBillingFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Places a request to bill invoices based on the specified criteria.
        /// </summary>
        /// <param name="invoiceBillingRequest">Invoice billing request.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<AutomatedBillingRunResponse>>"/> to place a request to bill invoices based on the specified criteria..
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<AutomatedBillingRunResponse>> BillInvoices(InvoiceBillingRequest invoiceBillingRequest)
        {
                String uri = $"TXN/InvoiceBilling/";


            // The request type and the response type differ: the criteria go out, and a run
            // response comes back.
            return await restClient.AtUrl(uri).Post<InvoiceBillingRequest, AutomatedBillingRunResponse>(invoiceBillingRequest);
        }

        /// <summary>
        /// Returns status of run.
        /// </summary>
        /// <param name="id">Identifier to the run.</param>
        /// <returns>
        /// <typeparamref name="Task<RestResponse<AutomatedBillingStatus>>"/> to get status of run.
        /// 
        /// 
        /// 
        /// </returns> 
        public async Task<RestResponse<AutomatedBillingStatus>> Status(int id)
        {
                // Status comes after the run ID in the path; the ID is the identifier of the run,
                // passed in unchecked.
                String uri = $"TXN/InvoiceBilling/{id}/Status";


            return await restClient.AtUrl(uri).Get<AutomatedBillingStatus>();
        }
    }
}
