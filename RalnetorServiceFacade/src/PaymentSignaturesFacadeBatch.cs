/*
 * Describes the payment signature REST calls as Request objects to be submitted later in a batch.
 * No call is made here. Each method chooses the verb, builds an absolute URI from the client's
 * base URL, attaches the signature as the body for POST and PUT, and records the result type by
 * its full name. Dependencies given by the caller travel unchanged on each Request.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class PaymentSignaturesFacadeBatch
	{
		private IRestClient restClient;
		public PaymentSignaturesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public Request GetAll(int? paymentId = null, DependsOnRequests dependsOnRequests = null)
		{
			// ReturnTypeString is plain text, so renaming a contract type does not update these
			// names, and each string has to be kept in step with the type it names.
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PaymentSignatures" };
			output.Content = null;
			// A null paymentId, which is the default, is still added to the dictionary, and
			// QueryStringHelper decides whether it reaches the URI.
			var tempQueryStrings = new Dictionary<string, object> ( ) { { "paymentId", paymentId }, };
			output.Uri = this.restClient.GetBaseUrl() + "TXN/Payment/Signatures/" + QueryStringHelper.BuildQueryStrings(tempQueryStrings);
			return output;
		}
		public Request Get(int paymentSignatureId, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PaymentSignature" };
			output.Content = null;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/Payment/Signatures/{paymentSignatureId}";
			return output;
		}
		public Request Create(PaymentSignature paymentSignature, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="POST", ReturnTypeString="Ralnetor.Service.Contract.PaymentSignature" };
			output.Content = paymentSignature;
			output.Uri = this.restClient.GetBaseUrl() + "TXN/Payment/Signatures/";
			return output;
		}
		public Request Update(int paymentSignatureId, PaymentSignature paymentSignature, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="PUT", ReturnTypeString="Ralnetor.Service.Contract.PaymentSignature" };
			// The id goes in the path and the signature goes in the body, and nothing here checks
			// that the two agree.
			output.Content = paymentSignature;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/Payment/Signatures/{paymentSignatureId}";
			return output;
		}
		public Request Delete(int paymentSignatureId, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="DELETE", ReturnTypeString="Ralnetor.Service.Contract.NoResponse" };
			output.Content = null;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/Payment/Signatures/{paymentSignatureId}";
			return output;
		}
		/// <summary>
		/// Also sends a POST with a PaymentSignature body, but to an order-scoped path; for
		/// example, orderId 7 gives a URI ending in TXN/Payment/Signatures/Order/7.
		/// </summary>
		public Request PostForOrder(int orderId, PaymentSignature paymentSignature, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="POST", ReturnTypeString="Ralnetor.Service.Contract.PaymentSignature" };
			output.Content = paymentSignature;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/Payment/Signatures/Order/{orderId}";
			return output;
		}
	}
}
