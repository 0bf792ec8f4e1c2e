using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Calls the Gift Aid ineligible reasons endpoints directly. Each method awaits one request and
    /// returns the response wrapper unchanged.
    /// </summary>
    public class GiftAidIneligibleReasonsFacade
    {
        private IRestClient restClient;

        public GiftAidIneligibleReasonsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get the Gift Aid ineligible reasons list
        /// </summary>
        /// <param name="maintenanceMode">When true, summaries include any inactive GiftAidIneligibleReasons. When false, results include only active GiftAidIneligibleReasons.  Omit this parameter for standard behavior which includes any GiftAidIneligibleReasons selected in Admin | General Ledger | Gift Aid | Contact Methods.</param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidIneligibleReasons>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // maintenanceMode is always sent, including when false or null, so the caller's value
            // is passed on every time.
            var parameters = new Dictionary<string, object>() {{ "maintenanceMode" , maintenanceMode }};

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            
            // The trailing slash comes before the query string. AtUrl resolves this relative path
            // against the client's base URL.
            string uri = "ReferenceData/GiftAidIneligibleReasons/" + QueryStringHelper.BuildQueryStrings(parameters);
            var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidIneligibleReasons>();
            return response;
        }

        /// <summary>
        /// Get the Gift Aid ineligible reason summaries list
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidIneligibleReasonSummaries>> GetSummaries()
        {
            // The summary endpoint takes no query parameters, so neither maintenanceMode nor
            // extras can be passed.
            string uri = "ReferenceData/GiftAidIneligibleReasons/Summary";
            var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidIneligibleReasonSummaries>();
            return response;
        }

        /// <summary>
        /// Get a Gift Aid ineligible reason
        /// </summary>
        /// <param name="id">GiftAidIneligiblereasonGrpcId identifier for the item to return</param>
        /// <param name="maintenanceMode">When true, summaries include any inactive GiftAidIneligibleReasons. When false, results include only active GiftAidIneligibleReasons.  Omit this parameter for standard behavior which includes any GiftAidIneligibleReasons selected in Admin | General Ledger | Gift Aid | Contact Methods.</param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidIneligibleReason>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>() {{ "maintenanceMode" , maintenanceMode }};

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            
            // For id 4 this gives "ReferenceData/GiftAidIneligibleReasons/4" followed by the query
            // string. The id is placed as-is without validation.
            string uri = string.Format("ReferenceData/GiftAidIneligibleReasons/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidIneligibleReason>();
            return response;
        }

        /// <summary>
        /// Create a Gift Aid ineligible reason
        /// </summary>
        /// <param name="data">The Gift Aid ineligible reason</param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidIneligibleReason>> Create(Ralnetor.Service.Contract.GiftAidIneligibleReason data)
        {
            string uri = "ReferenceData/GiftAidIneligibleReasons/";
            // The request and response share one type, so the created reason is returned as the
            // server stored it.
            var response = await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.GiftAidIneligibleReason, Ralnetor.Service.Contract.GiftAidIneligibleReason>(data);
            return response;
        }

        /// <summary>
        /// Update a Gift Aid ineligible reason
        /// </summary>
        /// <param name="data">The Gift Aid ineligible reason</param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidIneligibleReason>> Update(int id, Ralnetor.Service.Contract.GiftAidIneligibleReason data)
        {
            // The path id alone selects the record. An id inside data is not checked against it.
            string uri = string.Format("ReferenceData/GiftAidIneligibleReasons/{0}", id);
            var response = await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.GiftAidIneligibleReason, Ralnetor.Service.Contract.GiftAidIneligibleReason>(data);
            return response;
        }

        /// <summary>
        /// Remove a Gift Aid ineligible reason
        /// </summary>
        /// <param name="id">GiftAidIneligiblereasonGrpcId identifier for the item to return</param>
        public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = string.Format("ReferenceData/GiftAidIneligibleReasons/{0}", id);
            // Delete returns NoResponse, so only the response status tells the caller whether the
            // removal succeeded.
            var response = await restClient.AtUrl(uri).Delete();
            return response;
        }
    }
}
