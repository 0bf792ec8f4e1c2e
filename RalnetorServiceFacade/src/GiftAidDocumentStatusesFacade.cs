using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Calls the Gift Aid document statuses endpoints directly and returns the response wrappers
    /// without checking their status.
    /// </summary>
    public class GiftAidDocumentStatusesFacade
    {
        private IRestClient restClient;

        public GiftAidDocumentStatusesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get the Gift Aid document statuses list
        /// </summary>
        /// <param name="maintenanceMode">When true, summaries include any inactive GiftAidDocumentStatuses. When false, results include only active GiftAidDocumentStatuses.  Omit this parameter for standard behavior which includes any GiftAidDocumentStatuses selected in Admin | General Ledger | Gift Aid | Contact Methods.</param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidDocumentStatuses>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // maintenanceMode is always placed first in the query, whatever its value, including
            // null.
            var parameters = new Dictionary<string, object>() {{ "maintenanceMode" , maintenanceMode }};

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            
            // The relative path keeps its trailing slash before the query string. AtUrl adds the
            // client's base URL.
            string uri = "ReferenceData/GiftAidDocumentStatuses/" + QueryStringHelper.BuildQueryStrings(parameters);
            var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidDocumentStatuses>();
            return response;
        }

        /// <summary>
        /// Get the Gift Aid document status summaries list
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidDocumentStatusSummaries>> GetSummaries()
        {
            // No trailing slash and no query parameters. The summary endpoint accepts neither
            // maintenanceMode nor extras here.
            string uri = "ReferenceData/GiftAidDocumentStatuses/Summary";
            var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidDocumentStatusSummaries>();
            return response;
        }

        /// <summary>
        /// Get a Gift Aid document status
        /// </summary>
        /// <param name="id">GiftAidDocumentstatusGrpcId identifier for the item to return</param>
        /// <param name="maintenanceMode">When true, summaries include any inactive GiftAidDocumentStatuses. When false, results include only active GiftAidDocumentStatuses.  Omit this parameter for standard behavior which includes any GiftAidDocumentStatuses selected in Admin | General Ledger | Gift Aid | Contact Methods.</param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidDocumentStatus>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>() {{ "maintenanceMode" , maintenanceMode }};

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            
            // For id 7 this gives "ReferenceData/GiftAidDocumentStatuses/7" followed by the query
            // string. The id is not range-checked.
            string uri = string.Format("ReferenceData/GiftAidDocumentStatuses/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidDocumentStatus>();
            return response;
        }

        /// <summary>
        /// Create a Gift Aid document status
        /// </summary>
        /// <param name="data">The Gift Aid document status</param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidDocumentStatus>> Create(Ralnetor.Service.Contract.GiftAidDocumentStatus data)
        {
            string uri = "ReferenceData/GiftAidDocumentStatuses/";
            // The body and response share the GiftAidDocumentStatus type, so the server's stored
            // copy is returned.
            var response = await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.GiftAidDocumentStatus, Ralnetor.Service.Contract.GiftAidDocumentStatus>(data);
            return response;
        }

        /// <summary>
        /// Update a Gift Aid document status
        /// </summary>
        /// <param name="data">The Gift Aid document status</param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidDocumentStatus>> Update(int id, Ralnetor.Service.Contract.GiftAidDocumentStatus data)
        {
            // Only the path id selects the record to update. Any id in data is sent but not
            // checked against it.
            string uri = string.Format("ReferenceData/GiftAidDocumentStatuses/{0}", id);
            var response = await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.GiftAidDocumentStatus, Ralnetor.Service.Contract.GiftAidDocumentStatus>(data);
            return response;
        }

        /// <summary>
        /// Remove a Gift Aid document status
        /// </summary>
        /// <param name="id">GiftAidDocumentstatusGrpcId identifier for the item to return</param>
        public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = string.Format("ReferenceData/GiftAidDocumentStatuses/{0}", id);
            // Delete yields NoResponse, so callers read only the status from the wrapper.
            var response = await restClient.AtUrl(uri).Delete();
            return response;
        }
    }
}
