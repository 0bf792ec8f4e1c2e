/*
 * Turns package queries and a package search into Request objects that describe calls to the
 * TXN/Packages endpoints instead of making them. Every method follows one pattern. It builds an
 * absolute URI from restClient.GetBaseUrl() and the package path, and most methods add a query
 * string that QueryStringHelper.BuildQueryStrings builds from a dictionary of the method's
 * arguments. It then sets the verb, any body, the caller's DependsOnRequests and the full name of
 * the contract type to read the response as. All requests are GETs except Search, which POSTs its
 * PackageSearchRequest. Id is always 0 and ContinueOnError always false, so callers change them on
 * the returned Request if needed.
 */
using Newtonsoft.Json;using System.Collections.Generic;using System.Threading.Tasks;using System;using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    public class PackagesFacadeBatch
    {
        /// <summary>
        /// Read only for its base URL.
        /// </summary>
        private IRestClient restClient;
        public PackagesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// seasonId is a required int, so the dictionary always holds it. For example, seasonId 12
        /// gives base + "TXN/Packages/" followed by whatever the helper builds from the pair
        /// seasonId, 12.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetAll(int seasonId, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = restClient.GetBaseUrl() + "TXN/Packages/" + QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"seasonId", seasonId}}),
                ReturnTypeString = "Ralnetor.Service.Contract.Packages"
            };
        }

        /// <summary>
        /// Differs from GetAll only in the "Summary/" path segment, which keeps a slash before the
        /// query string, and in naming PackageSummaries as the return type.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetSummaries(int seasonId, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = restClient.GetBaseUrl() + "TXN/Packages/Summary/" + QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"seasonId", seasonId}}),
                ReturnTypeString = "Ralnetor.Service.Contract.PackageSummaries"
            };
        }

        /// <summary>
        /// No query string is used; the package id is the last path segment, so packageId 7 gives
        /// base + "TXN/Packages/7".
        /// </summary>
        public Ralnetor.Service.Contract.Request Get(int packageId, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = String.Format("{0}TXN/Packages/{1}", restClient.GetBaseUrl(), packageId),
                ReturnTypeString = "Ralnetor.Service.Contract.Package"
            };
        }

        /// <summary>
        /// All seven optional filters go into the dictionary whatever their values, so nulls and an
        /// empty performanceIds reach BuildQueryStrings, which decides what to drop. A new filter
        /// needs both a parameter before dependsOnRequests and a dictionary entry, or its value
        /// never reaches the URI.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetPrices(int packageId, DateTime? asOfDateTime = null, int? modeOfSaleId = null, int? priceTypeId = null, bool? expandPerformancePriceType = null, bool? includeOnlyBasePrice = null, string performanceIds = "", int? sourceId = null, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = String.Format("{0}TXN/Packages/{1}/Prices{2}", restClient.GetBaseUrl(), packageId, QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"asOfDateTime", asOfDateTime}, {"modeOfSaleId", modeOfSaleId}, {"priceTypeId", priceTypeId}, {"expandPerformancePriceType", expandPerformancePriceType}, {"includeOnlyBasePrice", includeOnlyBasePrice}, {"performanceIds", performanceIds}, {"sourceId", sourceId}})),
                ReturnTypeString = "Ralnetor.Service.Contract.Prices"
            };
        }

        /// <summary>
        /// modeOfSaleId is the one required query value; the other three default to null and are
        /// still passed to the helper. asOfDateTime is passed as an object, so its text in the URI
        /// depends on how BuildQueryStrings formats it.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetPackageDetail(int packageId, int modeOfSaleId, DateTime? asOfDateTime = null, int? priceTypeId = null, int? sourceId = null, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = String.Format("{0}TXN/Packages/{1}/Details{2}", restClient.GetBaseUrl(), packageId, QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"modeOfSaleId", modeOfSaleId}, {"asOfDateTime", asOfDateTime}, {"priceTypeId", priceTypeId}, {"sourceId", sourceId}})),
                ReturnTypeString = "Ralnetor.Service.Contract.PackageDetail"
            };
        }

        /// <summary>
        /// Takes the same four query values as GetPackageDetail but targets PerformanceGroups under
        /// the package, with a slash before the query string. For example, packageId 7 gives base +
        /// "TXN/Packages/7/PerformanceGroups/" and then the query string.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetPerformanceGroupDetails(int packageId, int modeOfSaleId, DateTime? asOfDateTime = null, int? priceTypeId = null, int? sourceId = null, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = String.Format("{0}TXN/Packages/{1}/PerformanceGroups/{2}", restClient.GetBaseUrl(), packageId, QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"modeOfSaleId", modeOfSaleId}, {"asOfDateTime", asOfDateTime}, {"priceTypeId", priceTypeId}, {"sourceId", sourceId}})),
                ReturnTypeString = "Ralnetor.Service.Contract.PackagePerformanceGroupDetails"
            };
        }

        /// <summary>
        /// modeOfSaleId and constituentId are required. The zone, section and screen filters are
        /// strings passed through unchanged and are empty by default. Only this method sends
        /// returnNonSeats.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetSeats(int packageId, int modeOfSaleId, int constituentId, string zoneIds = "", string sectionIds = "", string screenIds = "", bool? checkPriceTypeIds = null, bool? returnNonSeats = null, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = String.Format("{0}TXN/Packages/{1}/Seats{2}", restClient.GetBaseUrl(), packageId, QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"modeOfSaleId", modeOfSaleId}, {"constituentId", constituentId}, {"zoneIds", zoneIds}, {"sectionIds", sectionIds}, {"screenIds", screenIds}, {"checkPriceTypeIds", checkPriceTypeIds}, {"returnNonSeats", returnNonSeats}})),
                ReturnTypeString = "Ralnetor.Service.Contract.Seats"
            };
        }

        /// <summary>
        /// Takes the same query values as GetSeats except returnNonSeats, goes to the Seats/Summary
        /// path and is read back as SeatSummaries.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetSeatSummaries(int packageId, int modeOfSaleId, int constituentId, string zoneIds = "", string sectionIds = "", string screenIds = "", bool? checkPriceTypeIds = null, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = String.Format("{0}TXN/Packages/{1}/Seats/Summary{2}", restClient.GetBaseUrl(), packageId, QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"modeOfSaleId", modeOfSaleId}, {"constituentId", constituentId}, {"zoneIds", zoneIds}, {"sectionIds", sectionIds}, {"screenIds", screenIds}, {"checkPriceTypeIds", checkPriceTypeIds}})),
                ReturnTypeString = "Ralnetor.Service.Contract.SeatSummaries"
            };
        }

        /// <summary>
        /// priceTypeIds is one string that is passed through unchanged. The response is read as
        /// ProductSeatFees, a name that is not specific to packages.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetSeatFees(int packageId, int modeOfSaleId, string priceTypeIds = "", DateTime? asOfDateTime = null, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Uri = String.Format("{0}TXN/Packages/{1}/SeatFees{2}", restClient.GetBaseUrl(), packageId, QueryStringHelper.BuildQueryStrings(new Dictionary<string,object>{{"modeOfSaleId", modeOfSaleId}, {"priceTypeIds", priceTypeIds}, {"asOfDateTime", asOfDateTime}})),
                ReturnTypeString = "Ralnetor.Service.Contract.ProductSeatFees"
            };
        }

        /// <summary>
        /// The search criteria travel as the POST body in Content, not in the query string, so the
        /// URI is just base + "TXN/Packages/Search".
        /// </summary>
        public Ralnetor.Service.Contract.Request Search(PackageSearchRequest request, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                Content = request,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Uri = restClient.GetBaseUrl() + "TXN/Packages/Search",
                ReturnTypeString = "Ralnetor.Service.Contract.PackageSearchResponses"
            };
        }

    }
}
