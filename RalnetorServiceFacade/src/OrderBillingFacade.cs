using System;
using Ralnetor.Service.Contract;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Sends order billing calls straight to the service and awaits each response.
	/// </summary>
	public class OrderBillingFacade
    {
		private IRestClient restClient;
		public OrderBillingFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		///  Takes a single order and orders all on a single CSD schedule, charging in a single transaction.  Any orders scheduled should be processed.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.AutomatedBillingRunResponse>> BillOrders(Ralnetor.Service.Contract.OrderBillingRequest orderBillingRequest)
		{
			// This path is relative; the rest client resolves it against its base URL.
			var uri = "TXN/OrderBilling/";
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.OrderBillingRequest, Ralnetor.Service.Contract.AutomatedBillingRunResponse>(orderBillingRequest);
		}

		/// <summary>
		/// Checks the result of calling OrderBilling with optional MaxSecondsToWait.  Supports long-polling.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.AutomatedBillingStatus>> Status(int orderBillingId)
		{
			// Each call makes a single status request. Any waiting comes from the service side,
			// because no MaxSecondsToWait value is sent here.
			var uri = string.Format("TXN/OrderBilling/{0}/Status",orderBillingId);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.AutomatedBillingStatus>();
		}

		/// <summary>
		/// Reprints the last invoice for the order
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.OrderBillingResponses>> Reprint(int orderBillingId)
		{
			// In this route the id comes after "Reprint", unlike Status, where the id comes before
			// the action segment.
			var uri = string.Format("TXN/OrderBilling/Reprint/{0}",orderBillingId);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.OrderBillingResponses>();
		}
	}
}
