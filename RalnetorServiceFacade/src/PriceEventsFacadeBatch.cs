using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ralnetor.Service;
using Ralnetor.Service.Contract;
using Ralnetor.Service.Facade;
namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Class used for Service Batch Calls for the PriceEvents Service.
	/// </summary>
	public class PriceEventsFacadeBatch
	{
		/// <summary>
		/// Only used to build absolute URIs for the batch requests.
		/// </summary>
		private IRestClient restClient;

		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="restClient">REST client used to build request URLs.</param>
		public PriceEventsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// Get the details of the price events that match the given parameters.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetAll(
			string performanceIds = "",
			string performancePriceLayerIds = "",
			string performancePriceTypeIds = "",
			string performancePriceIds = "",

			DateTime? fromDate = null,

			DateTime? toDate = null,


			DependsOnRequests dependsOnRequests = null)
		{
			// Id 0 and ContinueOnError false are fixed defaults, and callers change them on the
			// returned request when they need to.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PriceEvents"
			};

			// This GET carries no body.
			Request.Content = null;
			// These are the same filters, in the same order, as PriceEventsFacade.GetAll, so the
			// two should be kept in step.
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"performanceIds",performanceIds},
                   	 {"performancePriceLayerIds",performancePriceLayerIds},
                   	 {"performancePriceTypeIds",performancePriceTypeIds},
                   	 {"performancePriceIds",performancePriceIds},
                   	 {"fromDate",fromDate},
                   	 {"toDate",toDate}
			 };
			// The base URL is prepended because batch URIs are absolute.
			Request.Uri = restClient.GetBaseUrl() + "TXN/PriceEvents/" + QueryStringHelper.BuildQueryStrings(queryParameters);
			return Request;
		}

		/// <summary>
		/// Get a price event's details.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request Get(
			int priceEventId,

			DependsOnRequests dependsOnRequests = null)
		{
			// ReturnTypeString must name the single PriceEvent contract.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PriceEvent"
			};

			Request.Content = null;
			// The id goes into the path.
			Request.Uri = string.Format("{0}TXN/PriceEvents/{1}", restClient.GetBaseUrl(), priceEventId);
			return Request;
		}

		/// <summary>
		/// Move the given price events to a new price within a common performance price type.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request MoveTo(
			Ralnetor.Service.Contract.PriceEventMoveRequest request,

			DependsOnRequests dependsOnRequests = null)
		{
			// The PUT verb has to match the direct MoveTo call.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			// The move request object is sent as the body.
			Request.Content = request;
			Request.Uri = restClient.GetBaseUrl() + "TXN/PriceEvents/MoveTo";
			return Request;
		}

		/// <summary>
		/// Get the distinct set of date/times for the price events. Used by UI clients to create a date hierarchy from more-granular price events.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetDates(
			string performanceIds = "",

			DependsOnRequests dependsOnRequests = null)
		{
			// The return type is PriceEventDates.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PriceEventDates"
			};

			Request.Content = null;
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"performanceIds",performanceIds}
			 };
			// The trailing slash comes before the query string, as in the direct GetDates call.
			Request.Uri = restClient.GetBaseUrl() + "TXN/PriceEvents/Dates/" + QueryStringHelper.BuildQueryStrings(queryParameters);
			return Request;
		}

		/// <summary>
		/// Delete a price event.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request Delete(
			int priceEventId,

			DependsOnRequests dependsOnRequests = null)
		{
			// NoResponse marks that the delete returns no data.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			Request.Content = null;
			// This uses the same path as Get, and only the verb is DELETE.
			Request.Uri = string.Format("{0}TXN/PriceEvents/{1}", restClient.GetBaseUrl(), priceEventId);
			return Request;
		}
	}
}
