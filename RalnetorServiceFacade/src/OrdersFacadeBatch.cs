/*
 * Builds unsent Request descriptors for the Orders endpoints so several order operations can be
 * submitted as one batch. It covers create, price, the orders-for-delivery lookup, the product
 * view, update and two ticket printing calls. Each method starts from the same template (the given
 * dependencies, Id 0, ContinueOnError false), picks the verb and the response contract name, then
 * sets Content and an absolute Uri from the client's base URL. Every builder except
 * GetProductsView carries a body, including the read-like Price, GetOrdersForDelivery and print
 * calls, which are POSTs.
 */
using System;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class OrdersFacadeBatch
    {
		private IRestClient restClient;
		public OrdersFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Generates a Request object for Create Orders
		/// </summary>
		public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.Order order, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			// dependsOnRequests defaults to null and is stored as given, with no validation here.
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.Order"
            };
			Request.Content=order;
			
			Request.Uri= restClient.GetBaseUrl() + "TXN/Orders/" ;

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Price
		/// </summary>
		public Ralnetor.Service.Contract.Request Price(Ralnetor.Service.Contract.Order order, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			// Uses the same verb, body type and return type as Create, so only the "Price/" path
			// tells the two requests apart.
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.Order"
            };
			Request.Content=order;
			
			Request.Uri= restClient.GetBaseUrl() + "TXN/Orders/Price/" ;

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Get Orders For Delivery
		/// </summary>
		public Ralnetor.Service.Contract.Request GetOrdersForDelivery(Ralnetor.Service.Contract.OrdersForDeliveryRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			// Although it is named Get, this is a POST because the filter travels as a body object
			// rather than in a query string.
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.OrdersForDeliveryResponses"
            };
			Request.Content=request;
			
			Request.Uri= restClient.GetBaseUrl() + "TXN/Orders/ForDelivery/" ;

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Get Products View
		/// </summary>
		public Ralnetor.Service.Contract.Request GetProductsView(int orderId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.OrderProductView"
            };
			Request.Content=null;
			
			// The id sits mid-path: orderId 42 gives base + "TXN/Orders/42/ProductsView".
			Request.Uri= string.Format("{0}TXN/Orders/{1}/ProductsView" ,restClient.GetBaseUrl(), orderId);

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Update Orders
		/// </summary>
		public Ralnetor.Service.Contract.Request Update(int orderId, Ralnetor.Service.Contract.Order order, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.Order"
            };
			// The order id in the path and the order in the body are independent, and nothing
			// checks that they agree.
			Request.Content=order;
			
			Request.Uri= string.Format("{0}TXN/Orders/{1}" ,restClient.GetBaseUrl(), orderId);

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Print Ticket Elements
		/// </summary>
		public Ralnetor.Service.Contract.Request PrintTicketElements(int orderId, Ralnetor.Service.Contract.PrintOrderTicketsRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.PrintOrderTicketsResponse"
            };
			Request.Content=request;
			
			// Both print builders take the order id in the path and a separate request object as
			// the body. They differ only in path suffix and response type.
			Request.Uri= string.Format("{0}TXN/Orders/{1}/PrintTicketElements" ,restClient.GetBaseUrl(), orderId);

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Print HTML Tickets
		/// </summary>
		public Ralnetor.Service.Contract.Request PrintHtmlTickets(int orderId, Ralnetor.Service.Contract.PrintOrderHtmlTicketsRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.PrintOrderHtmlTicketsResponse"
            };
			Request.Content=request;
			
			Request.Uri= string.Format("{0}TXN/Orders/{1}/PrintHtmlTickets" ,restClient.GetBaseUrl(), orderId);

			return Request;
		}
	}
}
