/*
 * Turns payment queries, refund availability, on-account balances and id reservation into Request
 * objects for a batch, without sending them. Each builder sets the verb, the result type name and
 * the dependency list, then builds an absolute URI by prefixing the client's base URL. Filters are
 * passed as query-string dictionaries, and the reservation request is carried as the body.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class PaymentsFacadeBatch
	{
		private IRestClient restClient;
		public PaymentsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public Request Get(int id, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.Payment" };
			output.Content = null;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/Payments/{id}";
			return output;
		}
		public Request GetAll(int? referenceId = null, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.Payments" };
			output.Content = null;
			var tempQueryStrings = new Dictionary<string, object> ( ) { { "referenceId", referenceId }, };
			output.Uri = this.restClient.GetBaseUrl() + "TXN/Payments/" + QueryStringHelper.BuildQueryStrings(tempQueryStrings);
			return output;
		}
		public Request AvailableForRefund(string orderIdsOrContributionIds = "", DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PaymentsAvailableForRefund" };
			output.Content = null;
			// The ids arrive as one string, empty by default, and are passed through without any
			// check of their format.
			var tempQueryStrings = new Dictionary<string, object> ( ) { { "orderIdsOrContributionIds", orderIdsOrContributionIds }, };
			// This path has no trailing slash, so the query string follows the AvailableForRefund
			// segment directly, unlike the TXN/Payments/ collection path used by GetAll.
			output.Uri = this.restClient.GetBaseUrl() + "TXN/Payments/AvailableForRefund" + QueryStringHelper.BuildQueryStrings(tempQueryStrings);
			return output;
		}
		public Request ReserveIds(PaymentReserveIdRequest request, DependsOnRequests dependsOnRequests = null)
		{
			// The body type PaymentReserveIdRequest differs from the declared result type
			// PaymentReserveIdResponse, which is the name a submitter of this Request receives.
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="POST", ReturnTypeString="Ralnetor.Service.Contract.PaymentReserveIdResponse" };
			output.Content = request;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/Payments/ReserveIds";
			return output;
		}
		public Request GetOnAccountBalances(int? constituentId = null, int? paymentMethodId = null, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.ConstituentOnAccountBalances" };
			output.Content = null;
			// Both filters default to null, so one call with no arguments still produces a
			// dictionary holding two null entries for QueryStringHelper to handle.
			var tempQueryStrings = new Dictionary<string, object> ( ) { { "constituentId", constituentId },
				{ "paymentMethodId", paymentMethodId }, };
			output.Uri = this.restClient.GetBaseUrl() + "TXN/Payments/OnAccount" + QueryStringHelper.BuildQueryStrings(tempQueryStrings);
			return output;
		}
	}
}
