using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    ///<summary />
    public class PerformancesFacade
    {
        /// <summary>
        /// Every call below passes a relative path to AtUrl, so the base address is supplied by the
        /// rest client. Unlike the batch facade, these methods send immediately and await the typed
        /// response.
        /// </summary>
        private IRestClient restClient;
        ///<summary />
        public PerformancesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        ///<summary>Lists performances for the supplied list of IDs</summary>
        ///<remarks>This resource list performances for the supplied list of IDs, specified seasons, or a production season. The resource returns only one response type - results and a count, if total count was requested.</remarks>
        /// <param name="performanceIds">A comma-separated list of performance IDs to find: 1,2,3...</param>
        /// <param name="seasonIds">A comma-separated list of season IDs to find performances in: 1,2,3...</param>
        /// <param name="productionSeasonId">The production season ID to find performances in. Typically, a lower level performance and any linked higher level performance or additional performance are required to belong to the same production season.</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.Performances>> GetAll(string performanceIds = "", string seasonIds = "", Nullable<Int32> productionSeasonId = null)
        {
            var parameters = new Dictionary<string, object>()
			{
				{ "performanceIds", performanceIds },
				{ "seasonIds", seasonIds },
				{ "productionSeasonId", productionSeasonId },
			};
            // The query string is joined directly after the trailing slash, giving
            // "TXN/Performances/?...". Leaving all three filters at their defaults asks for the
            // collection with no selection.
            string uri = "TXN/Performances/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Performances>();
        }
        ///<summary>Lists performance summaries for the supplied list of performance IDs</summary>
        ///<remarks>This resource lists performance summaries for the supplied list of performance IDs, specified seasons, or a specified production season. The resource returns lightweight performance records only.</remarks>
        /// <param name="performanceIds">A comma-separated list of performance IDs to find: 1,2,3...</param>
        /// <param name="seasonIds">A comma-separated list of season IDs to find performances in: 1,2,3...</param>
        /// <param name="productionSeasonId">The production season ID to find performances in. Typically, a lower level performance and any linked higher level performance or additional performance are required to belong to the same production season.</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PerformanceSummaries>> GetSummaries(string performanceIds = "", string seasonIds = "", Nullable<Int32> productionSeasonId = null)
        {
            var parameters = new Dictionary<string, object>()
			{
				{ "performanceIds", performanceIds },
				{ "seasonIds", seasonIds },
				{ "productionSeasonId", productionSeasonId },
			};
            // This differs from GetAll only in the Summary segment and the lighter result type;
            // the filters are the same.
            string uri = "TXN/Performances/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PerformanceSummaries>();
        }
        ///<summary>Gets a performance by its ID.</summary>
        ///<remarks>This resource gets a performance. The resource returns only one response type - PerformanceFound</remarks>
        /// <param name="performanceId">The performance ID to find.</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.Performance>> Get(Int32 performanceId)
        {
            // The ID is formatted straight into the path with no query string. For example, ID 7
            // gives "TXN/Performances/7".
            string uri = string.Format("TXN/Performances/{0}", performanceId);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Performance>();
        }
        ///<summary>Gets prices for performances.</summary>
        ///<remarks>This resource gets prices for performances by its ID.</remarks>
        /// <param name="performanceIds">A comma-separated list of performance IDs.</param>
        /// <param name="asOfDateTime">The date for which the transaction should be performed. If not provided, defaults to the web server date and time.</param>
        /// <param name="modeOfSaleId">The mode of sale for which the prices should be returned. If not provided, defaults to Web MOS for the inventory group of the first performance in the list of performances.</param>
        /// <param name="priceTypeId">The price type for which the prices should be returned. If not provided, defaults to the system default price type.</param>
        /// <param name="expandPerformancePriceType">Determines whether the prices in the response should include the Performance Price Type.</param>
        /// <param name="includeOnlyBasePrice">Determines whether the prices in the response should include only the base prices.</param>
        /// <param name="sourceId">The sales channel from which the sale is being made. If not provided, defaults to 1.</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.Prices>> GetPrices(string performanceIds, Nullable<System.DateTime> asOfDateTime = null, Nullable<Int32> modeOfSaleId = null, Nullable<Int32> priceTypeId = null, Nullable<Boolean> expandPerformancePriceType = null, Nullable<Boolean> includeOnlyBasePrice = null, Nullable<Int32> sourceId = null)
        {
            // performanceIds has no default, so every caller must supply it. The other six values
            // are optional and pass through as null when omitted, and the server then falls back
            // to the defaults described above.
            var parameters = new Dictionary<string, object>()
			{
				{ "performanceIds", performanceIds },
				{ "asOfDateTime", asOfDateTime },
				{ "modeOfSaleId", modeOfSaleId },
				{ "priceTypeId", priceTypeId },
				{ "expandPerformancePriceType", expandPerformancePriceType },
				{ "includeOnlyBasePrice", includeOnlyBasePrice },
				{ "sourceId", sourceId },
			};
            // Prices is reached as a fixed sub-path under Performances, placed before any ID
            // segment.
            string uri = "TXN/Performances/Prices/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Prices>();
        }
        ///<summary>Gets Performance Audit Entries for the given time period</summary>
        /// <param name="startDateTime">The start date and time that defines the beginning of the period to return audit details for</param>
        /// <param name="endDateTime">The date and time that defines the end of the period to return audit details for. If not set the current date and time will be used</param>
        /// <param name="performanceIds">A comma-separated list of performance IDs to limit the response to: 1,2,3...</param>
        /// <param name="actions">A comma-separated list of entry action types. Valid list of entry action types can be found from values field in system codes OBJ_AUDIT_A. Whenever more profile information is received than needed it would be wise to limit the types of entry actions to ones that are of interest.</param>
        /// <param name="tables">A comma-separated list of table names. When the audit trail is tracked AU_TABLE_REF field does not always contain the full table name, but rather a code. To locate the correct table name please reference system codes option OBJ_AUDIT_E and use the index of the Actual table name from the response values for this parameter.</param>
        /// <param name="columns">A comma-separated list of column names to limit the response to. No option is provided in the system codes to match column names to indexes, therefore include actual column names in this parameter.</param>
        /// <param name="greaterThanId">The lower limit on the ID of the AU_ENTRY_ID field to consider. For optimal search results supply this parameter at all times except when requesting audit information for the first time. When this parameter is supplied the performance is optimized by IDs and no other search dates are considered. Since Audit Entry ID is an increasing number next date of search can use from last response ID + 1. This is recommended compared to using Start/end date time searches as many audit entries can be done at the same second in time.</param>
        /// <param name="page">The page number of records to be returned</param>
        /// <param name="pageSize">Number of records to be returned in a single page</param>
        /// <param name="orderByIdAsc">1 returns in ascending ID order, 0 returns in descending ID order. This helps with determining the page size and page number prior to querying the service.</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PerformanceAuditResponse>> GetAuditEntries(System.DateTime startDateTime, Nullable<System.DateTime> endDateTime = null, string performanceIds = "", string actions = "", string tables = "", string columns = "", Nullable<Int32> greaterThanId = null, Nullable<Int32> page = null, Nullable<Int32> pageSize = null, string orderByIdAsc = "")
        {
            // startDateTime is the only audit value that is not optional. orderByIdAsc is sent as
            // a string, so it reaches the query exactly as the caller wrote it, for example "1" or
            // "0", with no conversion.
            var parameters = new Dictionary<string, object>()
			{
				{ "startDateTime", startDateTime },
				{ "endDateTime", endDateTime },
				{ "performanceIds", performanceIds },
				{ "actions", actions },
				{ "tables", tables },
				{ "columns", columns },
				{ "greaterThanId", greaterThanId },
				{ "page", page },
				{ "pageSize", pageSize },
				{ "orderByIdAsc", orderByIdAsc },
			};
            // Audit has no trailing slash, unlike the other collection paths in this class, so the
            // query string follows the "Audit" segment directly.
            string uri = "TXN/Performances/Audit" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PerformanceAuditResponse>();
        }
        ///<summary>Copies a new performance from performance(s) that already exist.</summary>
        ///<remarks>Using performance copy defaults such as price type, inventory settings and zone mapping a copy of the existing performance is created with the date/time that was supplied by the client.</remarks>
        /// <param name="performanceCopyRequest">Request containing the new performance details and the source performance to copy from. If supplied constituent IDs should be copied from the source performance as well.</param>
        public async Task<RestResponse<NoResponse>> Copy(Ralnetor.Service.Contract.PerformanceCopyRequest performanceCopyRequest)
        {
            // Copy creates the performance on the server but returns NoResponse, so a caller that
            // needs the new record has to look it up afterwards.
            string uri = "TXN/Performances/Copy/";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PerformanceCopyRequest, NoResponse>(performanceCopyRequest);
        }
        ///<summary>Reschedule an existing performance from performance that already exist.</summary>
        ///<remarks>Reschedules a performance that already exists with a new date and time while supplying a previously sold from performance (not available when choosing TICKETSERVER as the copy from method). When choosing a different performance to copy from specific inventory that has been updated on the performance from a copy from performance can be maintained.</remarks>
        /// <param name="performanceRescheduleRequest">Request containing the new performance date and time along with the performance ID to be rescheduled and optionally the performance to copy from.</param>
        public async Task<RestResponse<NoResponse>> Reschedule(Ralnetor.Service.Contract.PerformanceRescheduleRequest performanceRescheduleRequest)
        {
            // Reschedule posts to a fixed path; the performance being moved is identified inside
            // the body, not in the URL.
            string uri = "TXN/Performances/Reschedule/";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PerformanceRescheduleRequest, NoResponse>(performanceRescheduleRequest);
        }
        ///<summary />
        /// <param name="performanceIds">A comma-separated list of performance IDs.</param>
        /// <param name="sectionIds">A comma-separated list of Section IDs.</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PerformanceZoneAvailabilities>> GetPerformanceZoneAvailabilities(string performanceIds, string sectionIds = "")
        {
            // performanceIds is required here, while sectionIds defaults to an empty string.
            var parameters = new Dictionary<string, object>()
			{
				{ "performanceIds", performanceIds },
				{ "sectionIds", sectionIds },
			};
            string uri = "TXN/Performances/Zones/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PerformanceZoneAvailabilities>();
        }
        ///<summary />
        /// <param name="performanceIds">A comma-delimited list of performance IDs</param>
        /// <param name="modeOfSaleId">The mode of sale to expose to Ralnetor for how to evaluate inventory location (if based on specific inventory holds).</param>
        /// <param name="constituentId">The constituent ID by which to determine visibility to specific inventory (if based on a specific inventory holds).</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PerformanceZoneAvailabilitiesWithConstituent>> GetPerformanceZoneAvailabilityWithConstituent(string performanceIds, Nullable<Int32> modeOfSaleId = null, Nullable<Int32> constituentId = null)
        {
            var parameters = new Dictionary<string, object>()
			{
				{ "performanceIds", performanceIds },
				{ "modeOfSaleId", modeOfSaleId },
				{ "constituentId", constituentId },
			};
            // Zones and ZoneAvailabilities are separate resources. This one also takes the mode of
            // sale and constituent, which affect visibility of specific holds.
            string uri = "TXN/Performances/ZoneAvailabilities/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PerformanceZoneAvailabilitiesWithConstituent>();
        }
        ///<summary>Updates the seat hold for given performance.</summary>
        ///<remarks>This resource updates the seat hold for given performance. HoldIds, SeatStatuses, SingleHoldIds and PriceLayerTypeIds takes a comma-delimited array, e.g. 61,123,24. HoldCodeId should be a single value. If any id is longer than 10 digits then request should be made from POST method body. If any list is longer than 87 item then request should be made from POST method body.</remarks>
        /// <param name="performanceId">The performance ID.</param>
        /// <param name="updateSeatHoldRequest">The Update Seat Holds Request object</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.SeatHolds>> UpdateSeatHolds(Int32 performanceId, UpdateSeatHoldRequest updateSeatHoldRequest)
        {
            // UpdateSeatHolds sends its lists in a POST body to the Holds path, while
            // GetSeatHoldDetails reads from the same path with a GET plus a query string. The
            // remarks' limits of ten-digit IDs and 87 list items apply to query-string use, so
            // sending through the body here stays clear of them.
            string uri = string.Format("TXN/Performances/{0}/Seats/Holds/", performanceId);
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.UpdateSeatHoldRequest, SeatHolds>(updateSeatHoldRequest);
        }
        ///<summary>Expire seat holds for a performance.</summary>
        ///<remarks>This resource removes the supplied HoldCodeId from seats specified by SeatIds array (or all seats if not specified).</remarks>
        /// <param name="performanceId">The performance ID.</param>
        /// <param name="holdCodeId">The Seat Hold Code ID.</param>
        /// <param name="expireSeatHoldRequest">The Expire Seat Holds Request object</param>
        public async Task<RestResponse<SeatHolds>> ExpireSeatHolds(Int32 performanceId, Int32 holdCodeId, ExpireSeatHoldRequest expireSeatHoldRequest)
        {
            // Expire uses PUT with the hold code in the path. When the body's seat list is left
            // empty, the remarks say every seat of the performance loses that hold.
            string uri = string.Format("TXN/Performances/{0}/Seats/Holds/{1}/Expire", performanceId, holdCodeId);
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ExpireSeatHoldRequest, SeatHolds>(expireSeatHoldRequest);
        }
        ///<summary>Gets seat hold code info for supplied seats or hold codes and performance.</summary>
        ///<remarks>This resource gets seat hold code info for supplied seats or hold codes of the specified performance or alternatively if no seat is supplied gets all hold code that are applied on the specified performance.</remarks>
        /// <param name="performanceId">The performance ID.</param>
        /// <param name="seatIds">list of seat IDs coma separated.</param>
        /// <param name="holdCodeIds">list of seat hold code IDs coma separated.</param>
        /// <param name="includeAllHolds">true if want to get data of all holds else false.</param>
        public async Task<RestResponse<SeatHoldDetails>> GetSeatHoldDetails(Int32 performanceId, string seatIds = "", string holdCodeIds = "", Nullable<Boolean> includeAllHolds = null)
        {
            var parameters = new Dictionary<string, object>()
			{
				{ "seatIds", seatIds },
				{ "holdCodeIds", holdCodeIds },
				{ "includeAllHolds", includeAllHolds },
			};
            // A query string, when present, is appended after the trailing slash of "Holds/".
            string uri = string.Format("TXN/Performances/{0}/Seats/Holds/{1}", performanceId, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<SeatHoldDetails>();
        }
        ///<summary>Applies an individual hold(single hold) to an inventory item.</summary>
        ///<remarks>This resource applies an individual hold(single hold) to an inventory item. The individual hold is specified as a unique ID assigned at the time of the adhoc hold.</remarks>
        /// <param name="performanceId">The performance ID.</param>
        /// <param name="seatId">The seat ID.</param>
        /// <param name="request">The seat hold code id and the reference id.</param>
        public async Task<RestResponse<ApplySingleHoldResponse>> ApplySingleHold(Int32 performanceId, Int32 seatId, ApplySingleHoldRequest request)
        {
            // The seat is addressed in the path, and the hold code and reference ID travel in the
            // body.
            string uri = string.Format("TXN/Performances/{0}/Seats/{1}/SingleHold", performanceId, seatId);
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ApplySingleHoldRequest, Ralnetor.Service.Contract.ApplySingleHoldResponse>(request);
        }
        ///<summary>Deletes an individual hold(single hold) from an inventory item.</summary>
        ///<remarks>This resource deletes an individual hold(single hold) from an inventory item.</remarks>
        /// <param name="performanceId">The performance ID.</param>
        /// <param name="seatId">The seat ID.</param>
        /// <param name="holdCodeId">The seat hold code id.</param>
        public async Task<RestResponse<NoResponse>> DeleteSingleHold(Int32 performanceId, Int32 seatId, Int32 holdCodeId)
        {
            // All three IDs sit in the path, and the delete is sent with no body.
            string uri = string.Format("TXN/Performances/{0}/Seats/{1}/SingleHold/{2}", performanceId, seatId, holdCodeId);
            return await restClient.AtUrl(uri).Delete();
        }
        ///<summary>Gets seats information</summary>
        ///<remarks>This resource gets seats information - use as an alternative to the ISeat Service calls - use this service to get inventory availability.</remarks>
        /// <param name="performanceId">The performance ID.</param>
        /// <param name="modeOfSaleId">The mode of sale.</param>
        /// <param name="constituentId">The constituent ID.</param>
        /// <param name="zoneIds">A comma-separated list of zone IDs to filter to.</param>
        /// <param name="sectionIds">A comma-separated list of section ids to filter to.</param>
        /// <param name="screenIds">A comma-separated list of screen ids to filter to.</param>
        /// <param name="checkPriceTypeIds">A comma-separated list of price type ids to check whether sales are allowed for pricing.</param>
        /// <param name="returnNonSeats">Whether to return non-seats or not, i.e. mobility placeholders. Default to false.</param>
        public async Task<RestResponse<Seats>> GetSeats(Int32 performanceId, Int32 modeOfSaleId, Int32 constituentId, string zoneIds = "", string sectionIds = "", string screenIds = "", string checkPriceTypeIds = "", Nullable<Boolean> returnNonSeats = null)
        {
            // modeOfSaleId and constituentId are non-nullable, so they always reach the builder as
            // numbers, even when the value is 0.
            var parameters = new Dictionary<string, object>()
			{
				{ "modeOfSaleId", modeOfSaleId },
				{ "constituentId", constituentId },
				{ "zoneIds", zoneIds },
				{ "sectionIds", sectionIds },
				{ "screenIds", screenIds },
				{ "checkPriceTypeIds", checkPriceTypeIds },
				{ "returnNonSeats", returnNonSeats },
			};
            // The query string attaches directly to "Seats", with no slash between them. For
            // example, performance 5 gives "TXN/Performances/5/Seats" followed by the query.
            string uri = string.Format("TXN/Performances/{0}/Seats{1}", performanceId, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Seats>();
        }
        ///<summary>Gets summary of seat availability information for a performance.</summary>
        ///<remarks>This resource gets summary of seat availability information for a performance. Use as an alternative to the ISeat Service calls - use this service to get inventory availability</remarks>
        /// <param name="performanceId">The performance ID.</param>
        /// <param name="modeOfSaleId">The mode of sale.</param>
        /// <param name="constituentId">The constituent ID.</param>
        /// <param name="zoneIds">A comma-separated list of zone IDs to filter to.</param>
        /// <param name="sectionIds">A comma-separated list of section ids to filter to.</param>
        /// <param name="screenIds">A comma-separated list of screen ids to filter to.</param>
        /// <param name="checkPriceTypeIds">A comma-separated list of price type ids to check whether sales are allowed for pricing.</param>
        public async Task<RestResponse<SeatSummaries>> GetSeatSummaries(Int32 performanceId, Int32 modeOfSaleId, Int32 constituentId, string zoneIds = "", string sectionIds = "", string screenIds = "", string checkPriceTypeIds = "")
        {
            var parameters = new Dictionary<string, object>()
			{
				{ "modeOfSaleId", modeOfSaleId },
				{ "constituentId", constituentId },
				{ "zoneIds", zoneIds },
				{ "sectionIds", sectionIds },
				{ "screenIds", screenIds },
				{ "checkPriceTypeIds", checkPriceTypeIds },
			};
            // This takes the same filters as GetSeats except returnNonSeats, which the summary
            // call does not take.
            string uri = string.Format("TXN/Performances/{0}/Seats/Summary{1}", performanceId, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<SeatSummaries>();
        }
        ///<summary>Retrieves seat fee information for a performance.</summary>
        ///<remarks>This resource retrieves seat fee information for a performance. Seat fees are fixed amounts (i.e.: dollars) that are applied to tickets (in additional to ticket values/prices) and are intended to supplement facility specific operational expenses or convenience fee expenses. This inventory service api method retrieves seat fee allocation details for performances and can be specified by price types and or mode of sales.</remarks>
        /// <param name="performanceId">The performance ID.</param>
        /// <param name="modeOfSaleId">The mode of sale.</param>
        /// <param name="priceTypeIds">A comma-separated list of price type IDs to filter to.</param>
        /// <param name="asOfDateTime">The date for which the transaction should be performed. If not provided, defaults to the web server date and time.</param>
        public async Task<RestResponse<ProductSeatFees>> GetSeatFees(Int32 performanceId, Int32 modeOfSaleId, string priceTypeIds = "", Nullable<System.DateTime> asOfDateTime = null)
        {
            // modeOfSaleId is required for seat fees, while price types and the as-of date may be
            // left out.
            var parameters = new Dictionary<string, object>()
			{
				{ "modeOfSaleId", modeOfSaleId },
				{ "priceTypeIds", priceTypeIds },
				{ "asOfDateTime", asOfDateTime },
			};
            string uri = string.Format("TXN/Performances/{0}/SeatFees{1}", performanceId, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<ProductSeatFees>();
        }
        ///<summary>Search for performances based on search request</summary>
        ///<remarks>This resource search for performances.</remarks>
        /// <param name="request">The search request object</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PerformanceSearchResponses>> Search(PerformanceSearchRequest request)
        {
            // Search criteria travel in a POST body rather than a query string, so their size is
            // not bounded by URL length.
            string uri = "TXN/Performances/Search";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PerformanceSearchRequest, Ralnetor.Service.Contract.PerformanceSearchResponses>(request);
        }
    }
}
