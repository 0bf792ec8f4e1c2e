using System;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch form of the invoice billing calls; each method returns an unsent Request.
    /// </summary>
    public class InvoiceBillingFacadeBatch
    {
        private IRestClient restClient;
        
        public InvoiceBillingFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Places a request to bill invoices based on the specified criteria..
        /// </summary>
        /// <param name="invoiceBillingRequest">Invoice billing request.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to place a request to bill invoices based on the specified criteria.
        /// 
        /// 
        /// Output values:
        /// <cref name="InvoiceBilling.AutomatedBillingRunResponse"/>
        /// </returns> 
        public Request BillInvoices(InvoiceBillingRequest invoiceBillingRequest, DependsOnRequests dependsOnRequests = null)
        {
            // Id stays 0 and ContinueOnError false, as in every batch step built in these classes.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.AutomatedBillingRunResponse"};
            
            // The criteria object is held by reference until the batch sends it.
            request.Content = invoiceBillingRequest;
            
            request.Uri = $"{restClient.GetBaseUrl()}TXN/InvoiceBilling/";
            
            return request;
        }

        /// <summary>
        /// Returns status of run.
        /// </summary>
        /// <param name="id">Identifier to the run.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to get status of run.
        /// 
        /// 
        /// Output values:
        /// <cref name="InvoiceBilling.AutomatedBillingStatus"/>
        /// </returns> 
        public Request Status(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.AutomatedBillingStatus"};
            
            request.Content = null;
            
            // The run ID goes before Status in the path, the same as in the direct facade.
            request.Uri = $"{restClient.GetBaseUrl()}TXN/InvoiceBilling/{id}/Status";
            
            return request;
        }
    }
}
