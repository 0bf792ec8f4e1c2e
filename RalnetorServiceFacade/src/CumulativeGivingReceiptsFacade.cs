/*
 * Reads the CRM/CumulativeGivingReceipts resource by constituent, by receipt id, or by constituent
 * and session. CumulativeGivingReceiptsFacade sends these reads through IRestClient and awaits
 * typed responses. CumulativeGivingReceiptsFacadeBatch returns the same reads as unsent GET
 * Requests with absolute Uris, Id 0 and ContinueOnError false. The class offers only GETs, so a
 * Request from the batch builder never has Content.
 */
#pragma warning disable 1591, 3016, 0108
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	using System.Threading.Tasks;


	public class CumulativeGivingReceiptsFacade
	{
		private IRestClient restClient;

		public CumulativeGivingReceiptsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// Both filters go to QueryStringHelper.BuildQueryStrings, includeAffiliations even when it
		/// is null.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.CumulativeGivingReceipts>> GetAll(int constituentId, bool? includeAffiliations = null)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("constituentId", constituentId);
			parameters.Add("includeAffiliations", includeAffiliations);
		    	string uri = "CRM/CumulativeGivingReceipts/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.CumulativeGivingReceipts>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.CumulativeGivingReceipt>> Get(int cumulativeGivingReceiptId)
		{
			string uri = $"CRM/CumulativeGivingReceipts/{cumulativeGivingReceiptId}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.CumulativeGivingReceipt>();
		}

		/// <summary>
		/// Returns a single receipt, not a collection, picked by the pair of constituent and
		/// session. Both ids are required ints, so both always appear in the query.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.CumulativeGivingReceipt>> GetForSession(int constituentId, int sessionId)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("constituentId", constituentId);
			parameters.Add("sessionId", sessionId);
		    	// Unlike GetAll, no slash sits between "ForSession" and the query text, so the
		    	// helper's output is appended directly to the segment name.
		    	string uri = "CRM/CumulativeGivingReceipts/ForSession" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.CumulativeGivingReceipt>();
		}
    }

	/// <summary>
	/// Mirrors the three reads as Request objects; none is sent, and the caller may change Id or
	/// ContinueOnError on the returned instance.
	/// </summary>
	public class CumulativeGivingReceiptsFacadeBatch
	{
		private IRestClient restClient;
		public CumulativeGivingReceiptsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public Ralnetor.Service.Contract.Request GetAll(int constituentId, bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "GET";
			// Plural type name for the list call, matching the direct GetAll; the single-item
			// calls below use the singular name.
			request.ReturnTypeString = "Ralnetor.Service.Contract.CumulativeGivingReceipts";
			request.Content = null;

			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("constituentId", constituentId);
			parameters.Add("includeAffiliations", includeAffiliations);
		    	request.Uri = restClient.GetBaseUrl() + "CRM/CumulativeGivingReceipts/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}
		public Ralnetor.Service.Contract.Request Get(int cumulativeGivingReceiptId, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.CumulativeGivingReceipt";
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}CRM/CumulativeGivingReceipts/{cumulativeGivingReceiptId}";

			return request;
		}

		/// <summary>
		/// Keeps the same response type name and the same unslashed path as the direct
		/// GetForSession, so the two resolve to the same endpoint.
		/// </summary>
		public Ralnetor.Service.Contract.Request GetForSession(int constituentId, int sessionId, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.CumulativeGivingReceipt";
			request.Content = null;

			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("constituentId", constituentId);
			parameters.Add("sessionId", sessionId);
		    	// GetBaseUrl() is concatenated with no separator added, followed by the path and
		    	// the query text.
		    	request.Uri = restClient.GetBaseUrl() + "CRM/CumulativeGivingReceipts/ForSession" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}
    }

}
