using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Payment signatures live under "TXN/Payment/Signatures", singular Payment, unlike
	/// "TXN/Payments" used for payments.
	/// </summary>
	public class PaymentSignaturesFacade
	{
		private IRestClient restClient;
		public PaymentSignaturesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		/// <summary>
		/// Returns all Payment Signatures including associated Payment Signature Sections.
		/// </summary>
		public async Task<RestResponse<PaymentSignatures>> GetAll(int? paymentId = null)
		{
			var parameters = new Dictionary<string, object> { { "paymentId", paymentId } };
			// With paymentId null the helper decides whether the filter is left out of the query
			// string.
			var uri = "TXN/Payment/Signatures/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await this.restClient.AtUrl(uri).Get<PaymentSignatures>();
		}

		/// <summary>
		/// Returns the Payment Signature by ID.
		/// </summary>
		public async Task<RestResponse<PaymentSignature>> Get(int paymentSignatureId)
		{
			var uri = $"TXN/Payment/Signatures/{paymentSignatureId}";
			return await this.restClient.AtUrl(uri).Get<PaymentSignature>();
		}

		/// <summary>
		/// Create a new Payment Signature. Optionally takes a Payment Signature which contains Payment Signature Sections that will be saved with the new Payment Signature.
		/// </summary>
		public async Task<RestResponse<PaymentSignature>> Create(PaymentSignature paymentSignature)
		{
			var uri = $"TXN/Payment/Signatures/";
			return await this.restClient.AtUrl(uri).Post<PaymentSignature, PaymentSignature>(paymentSignature);
		}

		/// <summary>
		/// Update an existing Payment Signature. Payment Signature Sections are not updated.
		/// </summary>
		public async Task<RestResponse<PaymentSignature>> Update(int paymentSignatureId, PaymentSignature paymentSignature)
		{
			var uri = $"TXN/Payment/Signatures/{paymentSignatureId}";
			// Per the summary, sections sent with the signature are not updated by this call.
			return await this.restClient.AtUrl(uri).Put<PaymentSignature, PaymentSignature>(paymentSignature);
		}

		/// <summary>
		/// Deletes the Payment Signature.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int paymentSignatureId)
		{
			var uri = $"TXN/Payment/Signatures/{paymentSignatureId}";
			// Delete needs no type argument because it always yields NoResponse.
			return await this.restClient.AtUrl(uri).Delete();
		}

		/// <summary>
		/// Adds Payment Signature section(s) to a Payment Signature on an order. The created Payment Signature is returned. Optional Payment ID allows Payment Sections to be used to optionally override the Payment Receipt information.
		/// </summary>
		public async Task<RestResponse<PaymentSignature>> PostForOrder(int orderId, PaymentSignature paymentSignature)
		{
			// Posts to the order-scoped path; the order id is in the URL, not in the body.
			var uri = $"TXN/Payment/Signatures/Order/{orderId}";
			return await this.restClient.AtUrl(uri).Post<PaymentSignature, PaymentSignature>(paymentSignature);
		}
	}
}
