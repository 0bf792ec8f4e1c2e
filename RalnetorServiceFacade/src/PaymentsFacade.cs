using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Sends each call at once through the REST client; paths are relative to the client's base
	/// URL.
	/// </summary>
	public class PaymentsFacade
	{
		private IRestClient restClient;
		public PaymentsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		/// <summary>
		/// Gets payment
		/// </summary>
		public async Task<RestResponse<Payment>> Get(int id)
		{
			var uri = $"TXN/Payments/{id}";
			return await this.restClient.AtUrl(uri).Get<Payment>();
		}

		/// <summary>
		/// Gets all payments
		/// </summary>
		public async Task<RestResponse<Payments>> GetAll(int? referenceId = null)
		{
			// referenceId may be null; how a null entry appears in the query string is left to
			// QueryStringHelper.
			var parameters = new Dictionary<string, object> { { "referenceId", referenceId } };
			var uri = "TXN/Payments/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await this.restClient.AtUrl(uri).Get<Payments>();
		}

		/// <summary>
		/// Gets payments available for donation refund
		/// </summary>
		public async Task<RestResponse<PaymentsAvailableForRefund>> AvailableForRefund(string orderIdsOrContributionIds = "")
		{
			var parameters = new Dictionary<string, object> { { "orderIdsOrContributionIds", orderIdsOrContributionIds } };
			// No slash before the query string, so the path stays
			// "TXN/Payments/AvailableForRefund" followed directly by whatever the helper returns.
			var uri = "TXN/Payments/AvailableForRefund" + QueryStringHelper.BuildQueryStrings(parameters);
			return await this.restClient.AtUrl(uri).Get<PaymentsAvailableForRefund>();
		}

		/// <summary>
		/// Reserves one or more payment id(s)
		/// </summary>
		public async Task<RestResponse<PaymentReserveIdResponse>> ReserveIds(PaymentReserveIdRequest request)
		{
			var uri = $"TXN/Payments/ReserveIds";
			// This is a POST even though it reads like a query, because the request body carries
			// what to reserve.
			return await this.restClient.AtUrl(uri).Post<PaymentReserveIdRequest, PaymentReserveIdResponse>(request);
		}

		/// <summary>
		/// Gets the on account balances by payment method for a given user account with or without a given payment method
		/// </summary>
		public async Task<RestResponse<ConstituentOnAccountBalances>> GetOnAccountBalances(int? constituentId = null, int? paymentMethodId = null)
		{
			// Both filters are optional; the balances come back per payment method for the
			// constituent.
			var parameters = new Dictionary<string, object> { { "constituentId", constituentId }, { "paymentMethodId", paymentMethodId } };
			var uri = "TXN/Payments/OnAccount" + QueryStringHelper.BuildQueryStrings(parameters);
			return await this.restClient.AtUrl(uri).Get<ConstituentOnAccountBalances>();
		}
	}
}
