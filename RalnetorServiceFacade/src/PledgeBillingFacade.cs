using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ralnetor.Service;
using Ralnetor.Service.Contract;
using Ralnetor.Service.Facade;
namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Class used for Service Calls for the PledgeBilling Service.
	/// </summary>
	public class PledgeBillingFacade
	{
		/// <summary>
		/// This client both builds the URLs and sends the requests, and each call awaits a single
		/// HTTP round trip.
		/// </summary>
		private IRestClient restClient;

		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="restClient">REST client used to send requests.</param>
		public PledgeBillingFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// Runs the nightly pledge billing job. Defaults to data found in TX_AUTO_BILLING table, if not overridden in request object. Returns Status if Dry Run is true or Async processing is true. Otherwise, returns the billing system result is has run synchronously.
		/// </summary>
		/// <returns>Ralnetor.Service.Contract.AutomatedBillingRunResponse</returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.AutomatedBillingRunResponse>> BillPledges(Ralnetor.Service.Contract.PledgeBillingRequest pledgeBillingRequest)
		{
			// The path is relative, and the REST client resolves it against its base URL.
			var uri = "TXN/PledgeBilling/";
			// Whether the run is dry, asynchronous or synchronous is set by the request body, and
			// that also decides what the response holds.
			return await restClient
				.AtUrl(uri)
				.Post<Ralnetor.Service.Contract.PledgeBillingRequest, Ralnetor.Service.Contract.AutomatedBillingRunResponse>(pledgeBillingRequest);
		}

		/// <summary>
		/// Gets the status of an asynchronous pledge billing request found by billing run Id.
		/// </summary>
		/// <returns>Ralnetor.Service.Contract.AutomatedBillingStatus</returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.AutomatedBillingStatus>> GetStatus(
			int id)
		{
			// The id is the billing run id returned by an asynchronous BillPledges call.
			var uri = string.Format("TXN/PledgeBilling/{0}/Status", id);
			return await restClient
				.AtUrl(uri)
				.Get<Ralnetor.Service.Contract.AutomatedBillingStatus>();
		}
	}
}
