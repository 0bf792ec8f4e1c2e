/*
 * Wraps the EmarketIndicators reference-data endpoints as async calls on the injected REST client.
 * Each method builds a path under ReferenceData/EmarketIndicators, appends a query string where
 * one applies, and awaits the client's typed Get, Post, Put or Delete. The two reads that take
 * parameters merge a maintenanceMode entry with the caller's query parameters, while the summary
 * and write calls send none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class EmarketIndicatorsFacade
    {
        /// <summary>
        /// Shared by every call; paths are handed to AtUrl as relative text, and no base URL is
        /// added in this class.
        /// </summary>
        private IRestClient restClient;
        public EmarketIndicatorsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<EmarketIndicators>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // maintenanceMode is added on every GetAll, even when it is null.
            var parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            // Merging rebuilds the dictionary, so a caller key of exactly "maintenanceMode"
            // (ordinal, case-sensitive) makes ToDictionary throw ArgumentException before any
            // request goes out.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The helper's output is appended directly after the trailing slash. For example,
            // GetAll(true, {"page": 2}) puts both entries after
            // "ReferenceData/EmarketIndicators/".
            var uri = $"ReferenceData/EmarketIndicators/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<EmarketIndicators>();
        }

        public async Task<RestResponse<EmarketIndicatorSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/EmarketIndicators/Summary";

            return await restClient.AtUrl(uri).Get<EmarketIndicatorSummaries>();
        }

        public async Task<RestResponse<EmarketIndicator>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id is followed by the query text with no slash between them. For example, Get(5)
            // yields "ReferenceData/EmarketIndicators/5" followed by the helper output for
            // maintenanceMode=false.
            var uri = $"ReferenceData/EmarketIndicators/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<EmarketIndicator>();
        }

        public async Task<RestResponse<EmarketIndicator>> Create(EmarketIndicator data)
        {
            var uri = $"ReferenceData/EmarketIndicators/";

            return await restClient.AtUrl(uri).Post<EmarketIndicator, EmarketIndicator>(data);
        }

        public async Task<RestResponse<EmarketIndicator>> Update(int id, EmarketIndicator data)
        {
            var uri = $"ReferenceData/EmarketIndicators/{id}";

            return await restClient.AtUrl(uri).Put<EmarketIndicator, EmarketIndicator>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/EmarketIndicators/{id}";

            return await restClient.AtUrl(uri).Delete();
        }
    }
}
