/*
 * Exposes the ReferenceData/SeatStatuses REST endpoints as async methods, each sending one request
 * through the injected IRestClient and returning its RestResponse. GetAll and Get always include a
 * maintenanceMode query parameter, false unless the caller passes another value. Any
 * caller-supplied parameters are merged in before QueryStringHelper builds the query string.
 * Summaries, create, update and delete use fixed paths with no query string. The only state is the
 * client, so the methods can be called in any order.
 */
using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade {
    public class SeatStatusesFacade {
        /// <summary>
        /// Stored by the constructor and used by every method.
        /// </summary>
        private IRestClient restClient;
        public SeatStatusesFacade(IRestClient restClient) {
            this.restClient = restClient;
        }
        /// <summary>
        /// Passing null for maintenanceMode still puts the key into the dictionary; only its value
        /// is null.
        /// </summary>
        public async Task<RestResponse<SeatStatuses>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) {
            var parameters = new Dictionary<string, object>() {
                { "maintenanceMode", maintenanceMode }
            };
            // If queryParameters also contains "maintenanceMode", ToDictionary throws
            // ArgumentException on the duplicate key.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The query string is appended straight after the collection path's trailing slash.
            var uri = "ReferenceData/SeatStatuses/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient
                .AtUrl(uri)
                .Get<SeatStatuses>();
        }
        public async Task<RestResponse<SeatStatusSummaries>> GetSummaries() {
            var uri = "ReferenceData/SeatStatuses/Summary";
            return await restClient
                .AtUrl(uri)
                .Get<SeatStatusSummaries>();
        }
        public async Task<RestResponse<SeatStatus>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null) {
            var parameters = new Dictionary<string, object>() {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For example, Get(2) builds "ReferenceData/SeatStatuses/2" followed directly by the
            // query string for maintenanceMode=false.
            var uri = string.Format("ReferenceData/SeatStatuses/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient
                .AtUrl(uri)
                .Get<SeatStatus>();
        }
        public async Task<RestResponse<SeatStatus>> Create(SeatStatus data) {
            var uri = "ReferenceData/SeatStatuses/";
            return await restClient
                .AtUrl(uri)
                .Post<SeatStatus, SeatStatus>(data);
        }
        public async Task<RestResponse<SeatStatus>> Update(int id, SeatStatus data) {
            var uri = string.Format("ReferenceData/SeatStatuses/{0}", id);
            return await restClient
                .AtUrl(uri)
                .Put<SeatStatus, SeatStatus>(data);
        }
        public async Task<RestResponse<NoResponse>> Delete(int id) {
            var uri = string.Format("ReferenceData/SeatStatuses/{0}", id);
            return await restClient
                .AtUrl(uri)
                .Delete();
        }
    }
}
