/*
 * Calls the package endpoints directly and awaits typed responses. It covers season lists and
 * summaries, single packages, prices, details, performance groups, seats, seat summaries, seat
 * fees and a body-based search. Most methods put their filters into a dictionary keyed by query
 * parameter name and append QueryStringHelper's output to a relative path. The client's AtUrl then
 * sends that path with GET. Optional filters default to null for value types and to an empty
 * string for id lists. Both still enter the dictionary, so whether they reach the URL is up to the
 * helper.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	public class PackagesFacade
    {
		private IRestClient restClient;
		public PackagesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.Packages>> GetAll(int seasonId)
		{
			// seasonId is a required int in the signature and is boxed into the dictionary on
			// every list call.
			Dictionary<string,object> parameters = new Dictionary<string,object> { 
				{"seasonId",seasonId},
			};

			var uri = "TXN/Packages/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Packages>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.PackageSummaries>> GetSummaries(int seasonId)
		{
			Dictionary<string,object> parameters = new Dictionary<string,object> { 
				{"seasonId",seasonId},
			};

			// The Summary path ends with a slash before the query, unlike the Seats/Summary path
			// in GetSeatSummaries. Each path string is used exactly as written.
			var uri = "TXN/Packages/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PackageSummaries>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.Package>> Get(int packageId)
		{
			var uri = string.Format("TXN/Packages/{0}",packageId);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Package>();
		}

		/// <summary>
		/// All seven filters are optional. performanceIds is a single string, so any list of ids
		/// has to be joined by the caller before the call.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.Prices>> GetPrices(int packageId, DateTime? asOfDateTime = null, int? modeOfSaleId = null, int? priceTypeId = null, bool? expandPerformancePriceType = null, bool? includeOnlyBasePrice = null, string performanceIds = "", int? sourceId = null)
		{
			Dictionary<string,object> parameters = new Dictionary<string,object> { 
				{"asOfDateTime",asOfDateTime},
				{"modeOfSaleId",modeOfSaleId},
				{"priceTypeId",priceTypeId},
				{"expandPerformancePriceType",expandPerformancePriceType},
				{"includeOnlyBasePrice",includeOnlyBasePrice},
				{"performanceIds",performanceIds},
				{"sourceId",sourceId},
			};

			// packageId goes into the path and the filters into the query: packageId 3 gives
			// "TXN/Packages/3/Prices" followed by the helper's output.
			var uri = string.Format("TXN/Packages/{0}/Prices",packageId) + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Prices>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.PackageDetail>> GetPackageDetail(int packageId, int modeOfSaleId, DateTime? asOfDateTime = null, int? priceTypeId = null, int? sourceId = null)
		{
			// Unlike in GetPrices, modeOfSaleId is a plain int here, so it is always placed in the
			// dictionary, and 0 is treated like any other value.
			Dictionary<string,object> parameters = new Dictionary<string,object> { 
				{"modeOfSaleId",modeOfSaleId},
				{"asOfDateTime",asOfDateTime},
				{"priceTypeId",priceTypeId},
				{"sourceId",sourceId},
			};

			var uri = string.Format("TXN/Packages/{0}/Details",packageId) + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PackageDetail>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.PackagePerformanceGroupDetails>> GetPerformanceGroupDetails(int packageId, int modeOfSaleId, DateTime? asOfDateTime = null, int? priceTypeId = null, int? sourceId = null)
		{
			Dictionary<string,object> parameters = new Dictionary<string,object> { 
				{"modeOfSaleId",modeOfSaleId},
				{"asOfDateTime",asOfDateTime},
				{"priceTypeId",priceTypeId},
				{"sourceId",sourceId},
			};

			// This path keeps a trailing slash before the query string, while the Details path has
			// none.
			var uri = string.Format("TXN/Packages/{0}/PerformanceGroups/",packageId) + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PackagePerformanceGroupDetails>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.Seats>> GetSeats(int packageId, int modeOfSaleId, int constituentId, string zoneIds = "", string sectionIds = "", string screenIds = "", bool? checkPriceTypeIds = null, bool? returnNonSeats = null)
		{
			// modeOfSaleId and constituentId are required ints. The three id lists default to
			// empty strings and the two flags to null.
			Dictionary<string,object> parameters = new Dictionary<string,object> { 
				{"modeOfSaleId",modeOfSaleId},
				{"constituentId",constituentId},
				{"zoneIds",zoneIds},
				{"sectionIds",sectionIds},
				{"screenIds",screenIds},
				{"checkPriceTypeIds",checkPriceTypeIds},
				{"returnNonSeats",returnNonSeats},
			};

			var uri = string.Format("TXN/Packages/{0}/Seats",packageId) + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Seats>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.SeatSummaries>> GetSeatSummaries(int packageId, int modeOfSaleId, int constituentId, string zoneIds = "", string sectionIds = "", string screenIds = "", bool? checkPriceTypeIds = null)
		{
			// Uses the same filters as GetSeats without returnNonSeats, and sends them to the
			// Seats/Summary path.
			Dictionary<string,object> parameters = new Dictionary<string,object> { 
				{"modeOfSaleId",modeOfSaleId},
				{"constituentId",constituentId},
				{"zoneIds",zoneIds},
				{"sectionIds",sectionIds},
				{"screenIds",screenIds},
				{"checkPriceTypeIds",checkPriceTypeIds},
			};

			var uri = string.Format("TXN/Packages/{0}/Seats/Summary",packageId) + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SeatSummaries>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.ProductSeatFees>> GetSeatFees(int packageId, int modeOfSaleId, string priceTypeIds = "", DateTime? asOfDateTime = null)
		{
			Dictionary<string,object> parameters = new Dictionary<string,object> { 
				{"modeOfSaleId",modeOfSaleId},
				{"priceTypeIds",priceTypeIds},
				{"asOfDateTime",asOfDateTime},
			};

			// packageId 8 gives "TXN/Packages/8/SeatFees" plus the query. priceTypeIds is one
			// string, like the other id lists in this class.
			var uri = string.Format("TXN/Packages/{0}/SeatFees",packageId) + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ProductSeatFees>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.PackageSearchResponses>> Search(PackageSearchRequest request)
		{
			// Search sends its criteria as a POST body with no query string, so new filters belong
			// on the request object rather than in a dictionary.
			var uri = "TXN/Packages/Search";
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PackageSearchRequest, Ralnetor.Service.Contract.PackageSearchResponses>(request);
		}
	}
}
