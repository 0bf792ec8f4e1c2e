/*
 * Builds batch-ready descriptions of REST calls on payment method user groups without sending any
 * of them. Each method fills a new Request with the HTTP verb, an absolute URI, an optional body,
 * the full name of the expected contract type and the caller's dependency list, and returns it for
 * a caller to submit. The injected client is only asked for its base URL, and only while the URI
 * is being built.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class PaymentMethodUserGroupsFacadeBatch
	{
		private IRestClient restClient;
		public PaymentMethodUserGroupsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Unlike amount, maintenanceMode defaults to false rather than null, so the dictionary
		/// carries false for it unless a caller passes null explicitly.
		/// </summary>
		public Request GetAll(string userGroup = "", decimal? amount = null, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null)
		{
			// Every builder in this class fixes Id at 0 and ContinueOnError at false, and stores
			// dependsOnRequests as given, null included.
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PaymentMethodUserGroups" };
			output.Content = null;
			var tempQueryStrings = new Dictionary<string, object> ( ) { { "userGroup", userGroup },
				{ "amount", amount },
				{ "maintenanceMode", maintenanceMode }, };
			output.Uri = this.restClient.GetBaseUrl() + "TXN/PaymentMethodUserGroups/" + QueryStringHelper.BuildQueryStrings(tempQueryStrings);
			return output;
		}
		public Request Get(int paymentMethodUserGroupId, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PaymentMethodUserGroup" };
			output.Content = null;
			// The base URL is joined to the path with no separator, so it must end in a slash; for
			// example, id 42 yields a URI ending in TXN/PaymentMethodUserGroups/42.
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/PaymentMethodUserGroups/{paymentMethodUserGroupId}";
			return output;
		}
		public Request Create(PaymentMethodUserGroup paymentMethodUserGroup, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="POST", ReturnTypeString="Ralnetor.Service.Contract.PaymentMethodUserGroup" };
			output.Content = paymentMethodUserGroup;
			output.Uri = this.restClient.GetBaseUrl() + "TXN/PaymentMethodUserGroups/";
			return output;
		}
		public Request Update(int paymentMethodUserGroupId, PaymentMethodUserGroup paymentMethodUserGroup, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="PUT", ReturnTypeString="Ralnetor.Service.Contract.PaymentMethodUserGroup" };
			output.Content = paymentMethodUserGroup;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/PaymentMethodUserGroups/{paymentMethodUserGroupId}";
			return output;
		}
		public Request Delete(int paymentMethodUserGroupId, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="DELETE", ReturnTypeString="Ralnetor.Service.Contract.NoResponse" };
			output.Content = null;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/PaymentMethodUserGroups/{paymentMethodUserGroupId}";
			return output;
		}
	}
}
