/*
 * Builds descriptions of Performances-service HTTP calls for later batch submission instead of
 * sending them. Each public method creates a Request holding the HTTP verb, the name of the
 * expected response type, an optional body and a full URI, then returns it. Nothing is sent, and
 * no state changes beyond the new object. The only shared state is the client given to the
 * constructor, and it is used only to prefix each URI. Callers can chain requests by passing a
 * DependsOnRequests value, which is copied onto the Request unchanged. Every request here carries
 * Id 0 and ContinueOnError false.
 */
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
	/// Class used for Service Batch Calls for the Performances Service.
	/// </summary>
	public class PerformancesFacadeBatch
	{
		/// <summary>
		/// Set once by the constructor and read only through GetBaseUrl. No builder in this class
		/// calls a send method on the client, so the client only supplies the URI prefix.
		/// </summary>
		private IRestClient restClient;

		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="restClient">REST client used to build request URLs.</param>
		public PerformancesFacadeBatch(IRestClient restClient)
		{
			// There is no null check here, so a null client is accepted. It only fails later, with
			// a NullReferenceException, when any builder calls GetBaseUrl.
			this.restClient = restClient;
		}


		/// <summary>
		/// Gets all performances with given IDs.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetAll(
			string performanceIds = "",
			string seasonIds = "",

			int? productionSeasonId = null,


			DependsOnRequests dependsOnRequests = null)
		{
			// Every builder starts from the same template. The caller's dependency list is passed
			// through as is and is null when omitted. Id is 0, ContinueOnError is false, and the
			// verb is set. The response contract is named by a string rather than a type, so
			// whoever consumes the batch resolves it.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Performances"
			};

			// A GET carries no body, so the filters travel in the URI instead.
			Request.Content = null;
			// Values are stored as object, so an omitted productionSeasonId goes in as a null
			// entry. Whether null or empty entries reach the URI is decided by BuildQueryStrings,
			// not here. The keys are distinct literals, so the collection initializer cannot throw
			// on a duplicate key.
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"performanceIds",performanceIds},
                   	 {"seasonIds",seasonIds},
                   	 {"productionSeasonId",productionSeasonId}
			 };
			// The path is concatenated directly after GetBaseUrl with no separator added, so the
			// base must already end where the path can follow. The query text goes right after the
			// trailing slash. Example: a base B gives BTXN/Performances/ followed by whatever
			// BuildQueryStrings returns.
			Request.Uri = restClient.GetBaseUrl() + "TXN/Performances/" + QueryStringHelper.BuildQueryStrings(queryParameters);
			return Request;
		}
		/// <summary>
		/// Gets performance summaries.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetSummaries(
			string performanceIds = "",
			string seasonIds = "",

			int? productionSeasonId = null,


			DependsOnRequests dependsOnRequests = null)
		{
			// This is the same template as GetAll; only the response type name and the path
			// segment differ.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceSummaries"
			};

			Request.Content = null;
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"performanceIds",performanceIds},
                   	 {"seasonIds",seasonIds},
                   	 {"productionSeasonId",productionSeasonId}
			 };
			// This differs from GetAll only by the extra Summary/ segment, so both accept the same
			// three filters.
			Request.Uri = restClient.GetBaseUrl() + "TXN/Performances/Summary/" + QueryStringHelper.BuildQueryStrings(queryParameters);
			return Request;
		}
		/// <summary>
		/// Get performance details (including sales settings).
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request Get(
			int performanceId,

			DependsOnRequests dependsOnRequests = null)
		{
			// This is a single-item lookup. The id goes into the path, so no query dictionary is
			// built.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Performance"
			};

			Request.Content = null;
			// Example: performanceId 42 with base B gives BTXN/Performances/42, with no trailing
			// slash.
			Request.Uri = string.Format("{0}TXN/Performances/{1}", restClient.GetBaseUrl(), performanceId);
			return Request;
		}
		/// <summary>
		/// Get prices for the specified performances.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetPrices(
			string performanceIds,

			DateTime? asOfDateTime = null,

			int? modeOfSaleId = null,

			int? priceTypeId = null,

			bool? expandPerformancePriceType = null,

			bool? includeOnlyBasePrice = null,

			int? sourceId = null,


			DependsOnRequests dependsOnRequests = null)
		{
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Prices"
			};

			Request.Content = null;
			// performanceIds is the only parameter here without a default, so callers must always
			// supply it. The six optional filters go in as nullable values, and BuildQueryStrings
			// decides how they are rendered.
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"performanceIds",performanceIds},
                   	 {"asOfDateTime",asOfDateTime},
                   	 {"modeOfSaleId",modeOfSaleId},
                   	 {"priceTypeId",priceTypeId},
                   	 {"expandPerformancePriceType",expandPerformancePriceType},
                   	 {"includeOnlyBasePrice",includeOnlyBasePrice},
                   	 {"sourceId",sourceId}
			 };
			// The query text follows the trailing slash of Prices/, as in GetAll.
			Request.Uri = restClient.GetBaseUrl() + "TXN/Performances/Prices/" + QueryStringHelper.BuildQueryStrings(queryParameters);
			return Request;
		}
		/// <summary>
		/// Get audit entries for performances, including changes to zone inventory and prices.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetAuditEntries(
			DateTime startDateTime,

			DateTime? endDateTime = null,

			string performanceIds = "",
			string actions = "",
			string tables = "",
			string columns = "",

			int? greaterThanId = null,

			int? page = null,

			int? pageSize = null,

			string orderByIdAsc = "",


			DependsOnRequests dependsOnRequests = null)
		{
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceAuditResponse"
			};

			Request.Content = null;
			// startDateTime is a non-nullable DateTime, so it always has a value in this
			// dictionary. The other nine filters may be null or empty. orderByIdAsc is passed as a
			// string, not a bool.
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"startDateTime",startDateTime},
                   	 {"endDateTime",endDateTime},
                   	 {"performanceIds",performanceIds},
                   	 {"actions",actions},
                   	 {"tables",tables},
                   	 {"columns",columns},
                   	 {"greaterThanId",greaterThanId},
                   	 {"page",page},
                   	 {"pageSize",pageSize},
                   	 {"orderByIdAsc",orderByIdAsc}
			 };
			// Unlike the other list paths in this class, Audit has no trailing slash, so the query
			// text follows the segment directly.
			Request.Uri = restClient.GetBaseUrl() + "TXN/Performances/Audit" + QueryStringHelper.BuildQueryStrings(queryParameters);
			return Request;
		}
		/// <summary>
		/// Create copy of existing performance
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request Copy(
			PerformanceCopyRequest performanceCopyRequest,

			DependsOnRequests dependsOnRequests = null)
		{
			// POST builders put the caller's object in Content and use a fixed path with no query
			// string. NoResponse as the return type means a copy yields no payload.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			// The body object is assigned as given; no null check is made, so a null body produces
			// a POST with null Content.
			Request.Content = performanceCopyRequest;
			Request.Uri = restClient.GetBaseUrl() + "TXN/Performances/Copy/";
			return Request;
		}
		/// <summary>
		/// Reschedule an existing performance
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request Reschedule(
			PerformanceRescheduleRequest performanceRescheduleRequest,

			DependsOnRequests dependsOnRequests = null)
		{
			// This is built exactly like Copy, differing only in the Reschedule/ path and the body
			// type.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			Request.Content = performanceRescheduleRequest;
			Request.Uri = restClient.GetBaseUrl() + "TXN/Performances/Reschedule/";
			return Request;
		}
		/// <summary>
		/// Gets the zone availabilities for given performances and sections
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetPerformanceZoneAvailabilities(
			string performanceIds,

			string sectionIds = "",


			DependsOnRequests dependsOnRequests = null)
		{
			// performanceIds has no default, while sectionIds defaults to empty, so only the
			// performance filter must be given.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceZoneAvailabilities"
			};

			Request.Content = null;
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"performanceIds",performanceIds},
                   	 {"sectionIds",sectionIds}
			 };
			// Both filters go in the query string after the Zones/ segment.
			Request.Uri = restClient.GetBaseUrl() + "TXN/Performances/Zones/" + QueryStringHelper.BuildQueryStrings(queryParameters);
			return Request;
		}
		/// <summary>
		/// Gets the zone availabilities for given performances using general prices
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetPerformanceZoneAvailabilityWithConstituent(
			string performanceIds,

			int? modeOfSaleId = null,

			int? constituentId = null,


			DependsOnRequests dependsOnRequests = null)
		{
			// modeOfSaleId and constituentId are optional here, unlike GetSeats, where both are
			// required ints.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceZoneAvailabilitiesWithConstituent"
			};

			Request.Content = null;
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"performanceIds",performanceIds},
                   	 {"modeOfSaleId",modeOfSaleId},
                   	 {"constituentId",constituentId}
			 };
			// The query text follows ZoneAvailabilities/ directly, with the same base-URL joining
			// rule as the other builders.
			Request.Uri = restClient.GetBaseUrl() + "TXN/Performances/ZoneAvailabilities/" + QueryStringHelper.BuildQueryStrings(queryParameters);
			return Request;
		}
		/// <summary>
		/// Adds/Removes SeatHolds for Given Seat(s).
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request UpdateSeatHolds(
			int performanceId,

			UpdateSeatHoldRequest updateSeatHoldRequest,

			DependsOnRequests dependsOnRequests = null)
		{
			// This is a POST to a per-performance seat-holds path. The body carries the hold
			// changes, and the expected response is SeatHolds rather than NoResponse.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.SeatHolds"
			};

			Request.Content = updateSeatHoldRequest;
			// Example: performanceId 7 gives BTXN/Performances/7/Seats/Holds/.
			Request.Uri = string.Format("{0}TXN/Performances/{1}/Seats/Holds/", restClient.GetBaseUrl(), performanceId);
			return Request;
		}
		/// <summary>
		/// Expires given number of SeatHolds for given HoldCode at a performance.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request ExpireSeatHolds(
			int performanceId,
			int holdCodeId,

			ExpireSeatHoldRequest expireSeatHoldRequest,

			DependsOnRequests dependsOnRequests = null)
		{
			// This uses PUT where UpdateSeatHolds uses POST, and it puts both the performance id
			// and the hold code id into the path.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.SeatHolds"
			};

			Request.Content = expireSeatHoldRequest;
			// Example: performance 7 and hold code 3 give
			// BTXN/Performances/7/Seats/Holds/3/Expire.
			Request.Uri = string.Format("{0}TXN/Performances/{1}/Seats/Holds/{2}/Expire", restClient.GetBaseUrl(), performanceId, holdCodeId);
			return Request;
		}
		/// <summary>
		/// Gets a list of SeatHold Details (SeatId and Count) ordered by SeatId ascending, then HoldCodeId ascending.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetSeatHoldDetails(
			int performanceId,

			string seatIds = "",
			string holdCodeIds = "",

			bool? includeAllHolds = null,


			DependsOnRequests dependsOnRequests = null)
		{
			// This is a read, so there is no body. The seat and hold-code filters go in the query
			// string, and includeAllHolds stays null unless given.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.SeatHoldDetails"
			};

			Request.Content = null;
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"seatIds",seatIds},
                   	 {"holdCodeIds",holdCodeIds},
                   	 {"includeAllHolds",includeAllHolds}
			 };
			// The {2} slot receives the query string, not an id, so it lands right after Holds/.
			// performanceId is the only value placed in the path.
			Request.Uri = string.Format("{0}TXN/Performances/{1}/Seats/Holds/{2}", restClient.GetBaseUrl(), performanceId, QueryStringHelper.BuildQueryStrings(queryParameters));
			return Request;
		}
		/// <summary>
		/// Apply a single hold to a single seat This hold 
		/// affects prices - expiry date is ignored Will result 
		/// in an error if the hold is not valid for the mode 
		/// of sale Any single hold already on the seat will 
		/// be overridden by this request Does nothing if an 
		/// order is already confirmed.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request ApplySingleHold(
			int performanceId,
			int seatId,

			ApplySingleHoldRequest request,

			DependsOnRequests dependsOnRequests = null)
		{
			// The request object supplies the hold, and both the performance and the seat are
			// identified in the path rather than in the body.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ApplySingleHoldResponse"
			};

			Request.Content = request;
			// Example: performance 7 and seat 120 give BTXN/Performances/7/Seats/120/SingleHold.
			Request.Uri = string.Format("{0}TXN/Performances/{1}/Seats/{2}/SingleHold", restClient.GetBaseUrl(), performanceId, seatId);
			return Request;
		}
		/// <summary>
		/// Delete the single hold from a specific seat at a performance
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request DeleteSingleHold(
			int performanceId,
			int seatId,
			int holdCodeId,

			DependsOnRequests dependsOnRequests = null)
		{
			// This is a DELETE with no body. All three identifiers go into the path, so no query
			// dictionary is needed.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			Request.Content = null;
			// Example: performance 7, seat 120 and hold code 3 give
			// BTXN/Performances/7/Seats/120/SingleHold/3.
			Request.Uri = string.Format("{0}TXN/Performances/{1}/Seats/{2}/SingleHold/{3}", restClient.GetBaseUrl(), performanceId, seatId, holdCodeId);
			return Request;
		}
		/// <summary>
		/// Gets all seats without summary information.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetSeats(
			int performanceId,
			int modeOfSaleId,
			int constituentId,

			string zoneIds = "",
			string sectionIds = "",
			string screenIds = "",
			string checkPriceTypeIds = "",

			bool? returnNonSeats = null,


			DependsOnRequests dependsOnRequests = null)
		{
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Seats"
			};

			Request.Content = null;
			// modeOfSaleId and constituentId are plain ints, so they are always present in the
			// query, even when 0. The string filters default to empty, and returnNonSeats defaults
			// to null.
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"modeOfSaleId",modeOfSaleId},
                   	 {"constituentId",constituentId},
                   	 {"zoneIds",zoneIds},
                   	 {"sectionIds",sectionIds},
                   	 {"screenIds",screenIds},
                   	 {"checkPriceTypeIds",checkPriceTypeIds},
                   	 {"returnNonSeats",returnNonSeats}
			 };
			// performanceId goes into the path, and the query text follows Seats with no slash
			// between them.
			Request.Uri = string.Format("{0}TXN/Performances/{1}/Seats{2}", restClient.GetBaseUrl(), performanceId, QueryStringHelper.BuildQueryStrings(queryParameters));
			return Request;
		}
		/// <summary>
		/// Gets the seat summaries given the parameters.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetSeatSummaries(
			int performanceId,
			int modeOfSaleId,
			int constituentId,

			string zoneIds = "",
			string sectionIds = "",
			string screenIds = "",
			string checkPriceTypeIds = "",


			DependsOnRequests dependsOnRequests = null)
		{
			// This takes the same filters as GetSeats except returnNonSeats, and it asks for
			// SeatSummaries instead of Seats.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.SeatSummaries"
			};

			Request.Content = null;
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"modeOfSaleId",modeOfSaleId},
                   	 {"constituentId",constituentId},
                   	 {"zoneIds",zoneIds},
                   	 {"sectionIds",sectionIds},
                   	 {"screenIds",screenIds},
                   	 {"checkPriceTypeIds",checkPriceTypeIds}
			 };
			// The query text follows Summary directly, so a performance 7 request starts
			// BTXN/Performances/7/Seats/Summary.
			Request.Uri = string.Format("{0}TXN/Performances/{1}/Seats/Summary{2}", restClient.GetBaseUrl(), performanceId, QueryStringHelper.BuildQueryStrings(queryParameters));
			return Request;
		}
		/// <summary>
		/// Get the appropriate seat fees for a set of seats.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request GetSeatFees(
			int performanceId,
			int modeOfSaleId,

			string priceTypeIds = "",

			DateTime? asOfDateTime = null,


			DependsOnRequests dependsOnRequests = null)
		{
			// modeOfSaleId is a required int and is always sent. The price type list and
			// asOfDateTime are optional.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ProductSeatFees"
			};

			Request.Content = null;
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"modeOfSaleId",modeOfSaleId},
                   	 {"priceTypeIds",priceTypeIds},
                   	 {"asOfDateTime",asOfDateTime}
			 };
			// The performance id is in the path, and the query follows SeatFees with no slash.
			Request.Uri = string.Format("{0}TXN/Performances/{1}/SeatFees{2}", restClient.GetBaseUrl(), performanceId, QueryStringHelper.BuildQueryStrings(queryParameters));
			return Request;
		}
		/// <summary>
		/// Search for Performances that match the given search parameters.
		/// </summary>
		/// <returns>Batch Request</returns>
		public global::Ralnetor.Service.Contract.Request Search(
			PerformanceSearchRequest request,

			DependsOnRequests dependsOnRequests = null)
		{
			// Search sends its criteria as a POST body rather than a query string, so the URI is
			// fixed apart from the base.
			var Request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceSearchResponses"
			};

			// The path has no trailing slash, unlike Copy/ and Reschedule/.
			Request.Content = request;
			Request.Uri = restClient.GetBaseUrl() + "TXN/Performances/Search";
			return Request;
		}
	}
}
