using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ralnetor.Service;
using Ralnetor.Service.Contract;
using Ralnetor.Service.Facade;
namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Class used for Service Calls for the PriceEvents Service.
	/// </summary>
	public class PriceEventsFacade
	{
		/// <summary>
		/// This client sends the requests, and the paths given to it are relative.
		/// </summary>
		private IRestClient restClient;

		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="restClient">REST client used to send requests.</param>
		public PriceEventsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// Get the details of the price events that match the given parameters.
		/// </summary>
		/// <returns>Ralnetor.Service.Contract.PriceEvents</returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.PriceEvents>> GetAll(
			string performanceIds = "",
			string performancePriceLayerIds = "",
			string performancePriceTypeIds = "",
			string performancePriceIds = "",

			DateTime? fromDate = null,

			DateTime? toDate = null)
		{
			// Every filter is optional, and empty or null values go to BuildQueryStrings
			// unchanged.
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
			// With no filters set, the result depends on what the helper leaves out of the URL and
			// what the server returns for an empty query.
			var uri = "TXN/PriceEvents/" + QueryStringHelper.BuildQueryStrings(queryParameters);
			return await restClient
				.AtUrl(uri)
				.Get<Ralnetor.Service.Contract.PriceEvents>();
		}

		/// <summary>
		/// Get a price event's details.
		/// </summary>
		/// <returns>Ralnetor.Service.Contract.PriceEvent</returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.PriceEvent>> Get(
			int priceEventId)
		{
			// The id goes into the path, and no query string is sent.
			var uri = string.Format("TXN/PriceEvents/{0}", priceEventId);
			return await restClient
				.AtUrl(uri)
				.Get<Ralnetor.Service.Contract.PriceEvent>();
		}

		/// <summary>
		/// Move the given price events to a new price within a common performance price type.
		/// </summary>
		/// <returns>void</returns>
		public async Task<RestResponse<NoResponse>> MoveTo(
			Ralnetor.Service.Contract.PriceEventMoveRequest request)
		{
			// This is a PUT whose body lists the events and the target price.
			var uri = "TXN/PriceEvents/MoveTo";
			return await restClient
				.AtUrl(uri)
				.Put<Ralnetor.Service.Contract.PriceEventMoveRequest, NoResponse>(request);
		}

		/// <summary>
		/// Get the distinct set of date/times for the price events. Used by UI clients to create a date hierarchy from more-granular price events.
		/// </summary>
		/// <returns>Ralnetor.Service.Contract.PriceEventDates</returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.PriceEventDates>> GetDates(
			string performanceIds = "")
		{
			// With the default empty performanceIds, whether the filter is sent is up to
			// BuildQueryStrings.
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"performanceIds",performanceIds}
			 };
			var uri = "TXN/PriceEvents/Dates/" + QueryStringHelper.BuildQueryStrings(queryParameters);
			return await restClient
				.AtUrl(uri)
				.Get<Ralnetor.Service.Contract.PriceEventDates>();
		}

		/// <summary>
		/// Delete a price event.
		/// </summary>
		/// <returns>void</returns>
		public async Task<RestResponse<NoResponse>> Delete(
			int priceEventId)
		{
			// Get and Delete use the same path, and only the HTTP verb is different.
			var uri = string.Format("TXN/PriceEvents/{0}", priceEventId);
			// Delete takes no type argument, and the return type is RestResponse<NoResponse>.
			return await restClient
				.AtUrl(uri)
				.Delete();
		}
	}
}
