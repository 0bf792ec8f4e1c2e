using System;
using Ralnetor.Service.Contract;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Sends order calls directly. Every method awaits a single HTTP request and returns the
	/// wrapped response.
	/// </summary>
	public class OrdersFacade
    {
		private IRestClient restClient;
		public OrdersFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		///  Takes an order and books a hold with the parameters provided by the client.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.Order>> Create(Ralnetor.Service.Contract.Order order)
		{
			var uri = "TXN/Orders/";
			// Create and Price post the same Order shape and expect an Order back. Only the route
			// tells them apart.
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Order, Ralnetor.Service.Contract.Order>(order);
		}

		/// <summary>
		///  Takes an order and returns price and fees.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.Order>> Price(Ralnetor.Service.Contract.Order order)
		{
			// Price uses its own route with a trailing slash. Posting to the Create route instead
			// would book a hold.
			var uri = "TXN/Orders/Price/";
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Order, Ralnetor.Service.Contract.Order>(order);
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.OrdersForDeliveryResponses>> GetOrdersForDelivery(OrdersForDeliveryRequest request)
		{
			var uri = "TXN/Orders/ForDelivery/";
			// Although this method is named Get, it uses POST, because the request object is sent
			// as a body.
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.OrdersForDeliveryRequest, Ralnetor.Service.Contract.OrdersForDeliveryResponses>(request);
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.OrderProductView>> GetProductsView(int orderId)
		{
			var uri = string.Format("TXN/Orders/{0}/ProductsView",orderId);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.OrderProductView>();
		}

		/// <summary>
		///  Takes an order id, returns an order, takes an order and updates the order, takes an order and changes header information on the order
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.Order>> Update(int orderId, Ralnetor.Service.Contract.Order order)
		{
			// The id in the path names the order to change. The order body is sent as given, even
			// if its own id differs.
			var uri = string.Format("TXN/Orders/{0}",orderId);
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Order, Ralnetor.Service.Contract.Order>(order);
		}

		/// <summary>
		/// Print ticket elements for an order, either electronic or physical (configured at the report level).  If electronic (indicated by ReportPath content type in SalesRoleReports) then ticket image is returned as byte array, ready to be converted into a stream for download, if physical (if there is ContentType in SalesRoleReports) then ticket image is returned as byte array of PDF, as well as print outcomes for each ticket.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.PrintOrderTicketsResponse>> PrintTicketElements(int orderId, Ralnetor.Service.Contract.PrintOrderTicketsRequest request)
		{
			// One response carries both the ticket image bytes and the print outcome for each
			// ticket, so callers read both from it.
			var uri = string.Format("TXN/Orders/{0}/PrintTicketElements",orderId);
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PrintOrderTicketsRequest, Ralnetor.Service.Contract.PrintOrderTicketsResponse>(request);
		}

		/// <summary>
		/// Get tickets for a specific order modes of output (pdf, pkpass, png)
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.PrintOrderHtmlTicketsResponse>> PrintHtmlTickets(int orderId, Ralnetor.Service.Contract.PrintOrderHtmlTicketsRequest request)
		{
			var uri = string.Format("TXN/Orders/{0}/PrintHtmlTickets",orderId);
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PrintOrderHtmlTicketsRequest, Ralnetor.Service.Contract.PrintOrderHtmlTicketsResponse>(request);
		}
	}
}
