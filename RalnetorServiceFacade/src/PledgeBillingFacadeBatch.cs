using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ralnetor.Service;
using Ralnetor.Service.Contract;
using Ralnetor.Service.Facade;
namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Class used for Service Batch Calls for the PledgeBilling Service.
	/// </summary>
	public class PledgeBillingFacadeBatch
	{
		/// <summary>
		/// Only used to read the base URL, because these requests are run inside a batch.
		/// </summary>
		private IRestClient restClient;

		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="restClient">REST client used to build request URLs.</param>
		public PledgeBillingFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// Runs the nightly pledge billing job. Defaults to data found in TX_AUTO_BILLING table, if not overridden in request object. Returns Status if Dry Run is true or Async processing is true. Otherwise, returns the billing system result is has run synchronously.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request BillPledges(
			Ralnetor.Service.Contract.PledgeBillingRequest pledgeBillingRequest,

			DependsOnRequests dependsOnRequests = null)
		{
			// The same caveats apply as for the direct BillPledges call, and what comes back
			// depends on the dry run and async flags.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.AutomatedBillingRunResponse"
			};

			// The request object is sent as the body.
			Request.Content = pledgeBillingRequest;
			Request.Uri = restClient.GetBaseUrl() + "TXN/PledgeBilling/";
			return Request;
		}

		/// <summary>
		/// Gets the status of an asynchronous pledge billing request found by billing run Id.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetStatus(
			int id,

			DependsOnRequests dependsOnRequests = null)
		{
			// In a batch this request can depend on a BillPledges request, but the id has to be
			// known when the request is built, since it is formatted into the URI here.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AutomatedBillingStatus"
			};

			Request.Content = null;
			// The id is written into the path with string.Format.
			Request.Uri = string.Format("{0}TXN/PledgeBilling/{1}/Status", restClient.GetBaseUrl(), id);
			return Request;
		}
	}
}
