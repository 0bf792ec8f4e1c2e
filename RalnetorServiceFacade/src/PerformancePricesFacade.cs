/*
 * Calls the TXN/PerformancePrices endpoints through the injected IRestClient, awaiting one request
 * per method and returning the RestResponse typed to the expected contract. Reads that take
 * several ids pass them as one string in a query built by QueryStringHelper.BuildQueryStrings.
 * Single records use an int id in the path, and GetAll and Get also take an optional asOfDateTime.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;


namespace Ralnetor.Service.Facade
{
    public class PerformancePricesFacade
    {
        private IRestClient restClient;

        public PerformancePricesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Filters by performance price type ids, not price ids; asOfDateTime is put in the query
        /// dictionary even when it is null.
        /// </summary>
        public async Task<RestResponse<PerformancePrices>> GetAll(string performancePriceTypeIds = "", DateTime? asOfDateTime = default(DateTime?))
        {
            var parameters = new Dictionary<string, object>() { { "performancePriceTypeIds", performancePriceTypeIds }, { "asOfDateTime", asOfDateTime } };
            var uri = "TXN/PerformancePrices/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PerformancePrices>();
        }

        /// <summary>
        /// There is no slash between Audit and the query string, whereas GetAllWithEvents uses
        /// Details/ with one; both filter by performance price ids.
        /// </summary>
        public async Task<RestResponse<PerformancePriceAuditEntries>> GetAudit(string performancePriceIds = "")
        {
            var parameters = new Dictionary<string, object>() { { "performancePriceIds", performancePriceIds } };
            var uri = "TXN/PerformancePrices/Audit" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PerformancePriceAuditEntries>();
        }

        public async Task<RestResponse<PerformancePriceDetails>> GetAllWithEvents(string performancePriceIds = "")
        {
            var parameters = new Dictionary<string, object>() { { "performancePriceIds", performancePriceIds } };
            var uri = "TXN/PerformancePrices/Details/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PerformancePriceDetails>();
        }

        /// <summary>
        /// For example, id 7 with no date gives TXN/PerformancePrices/7 followed by the helper's
        /// output for a null asOfDateTime.
        /// </summary>
        public async Task<RestResponse<PerformancePrice>> Get(int performancePriceId, DateTime? asOfDateTime = default(DateTime?))
        {
            var parameters = new Dictionary<string, object>() { { "asOfDateTime", asOfDateTime } };
            var uri = $"TXN/PerformancePrices/{performancePriceId}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<PerformancePrice>();
        }
        
        public async Task<RestResponse<PerformancePrice>> Create(PerformancePrice performancePrice)
        {
            var uri = $"TXN/PerformancePrices/";
            return await restClient.AtUrl(uri).Post<PerformancePrice, PerformancePrice>(performancePrice);
        }

        /// <summary>
        /// The path id selects the record; the body is sent whole by PUT, and the server's copy is
        /// returned.
        /// </summary>
        public async Task<RestResponse<PerformancePrice>> Update(int performancePriceId, PerformancePrice performancePrice)
        {
            var uri = $"TXN/PerformancePrices/{performancePriceId}";
            return await restClient.AtUrl(uri).Put<PerformancePrice, PerformancePrice>(performancePrice);
        }

        public async Task<RestResponse<NoResponse>> Delete(int performancePriceId)
        {
            var uri = $"TXN/PerformancePrices/{performancePriceId}";
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
