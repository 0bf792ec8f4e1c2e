/*
 * Builds unsent Request descriptors for the order billing endpoints. One POST starts a billing run
 * from an OrderBillingRequest, and two GETs keyed by a billing id read its status or its reprint
 * output. Each uses the same fixed settings, Id 0 and ContinueOnError false, and prefixes the path
 * with the injected client's base URL.
 */
using System;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class OrderBillingFacadeBatch
    {
		private IRestClient restClient;
		public OrderBillingFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Generates a Request object for Bill Orders
		/// </summary>
		public Ralnetor.Service.Contract.Request BillOrders(Ralnetor.Service.Contract.OrderBillingRequest orderBillingRequest, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.AutomatedBillingRunResponse"
            };
			// The billing request object becomes the body. This is the only builder in the class
			// that sets Content to something other than null.
			Request.Content=orderBillingRequest;
			
			Request.Uri= restClient.GetBaseUrl() + "TXN/OrderBilling/" ;

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Status
		/// </summary>
		public Ralnetor.Service.Contract.Request Status(int orderBillingId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AutomatedBillingStatus"
            };
			Request.Content=null;
			
			// Status puts the id between OrderBilling and /Status, while Reprint puts it after
			// /Reprint/. For id 5 the paths are "TXN/OrderBilling/5/Status" and
			// "TXN/OrderBilling/Reprint/5", each after the base URL.
			Request.Uri= string.Format("{0}TXN/OrderBilling/{1}/Status" ,restClient.GetBaseUrl(), orderBillingId);

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Reprint
		/// </summary>
		public Ralnetor.Service.Contract.Request Reprint(int orderBillingId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.OrderBillingResponses"
            };
			Request.Content=null;
			
			Request.Uri= string.Format("{0}TXN/OrderBilling/Reprint/{1}" ,restClient.GetBaseUrl(), orderBillingId);

			return Request;
		}
	}
}
