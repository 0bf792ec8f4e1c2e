using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Calls the Gift Aid contact methods endpoints directly and awaits each response. URIs here
    /// are relative to the client's base URL, which AtUrl resolves.
    /// </summary>
    public class GiftAidContactMethodsFacade
    {
        private IRestClient restClient;

        public GiftAidContactMethodsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get the Gift Aid contact methods list
        /// </summary>
        /// <param name="maintenanceMode">When true, summaries include any inactive GiftAidContactMethods. When false, results include only active GiftAidContactMethods.  Omit this parameter for standard behavior which includes any GiftAidContactMethods selected in Admin | General Ledger | Gift Aid | Contact Methods.</param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidContactMethods>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>() {{ "maintenanceMode" , maintenanceMode }};

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            
            // The trailing slash stays before the query string. Without a query the path ends in
            // "/".
            string uri = "ReferenceData/GiftAidContactMethods/" + QueryStringHelper.BuildQueryStrings(parameters);
            // The response wrapper is returned as is. This method does not check the status or
            // unwrap the body.
            var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidContactMethods>();
            return response;
        }

        /// <summary>
        /// Get the Gift Aid contact method summaries list
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidContactMethodSummaries>> GetSummaries()
        {
            // The summary endpoint takes no query parameters, so neither maintenanceMode nor extra
            // parameters can be passed.
            string uri = "ReferenceData/GiftAidContactMethods/Summary";
            var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidContactMethodSummaries>();
            return response;
        }

        /// <summary>
        /// Get a Gift Aid contact method
        /// </summary>
        /// <param name="id">GiftAidContactmethodGrpcId identifier for the item to return</param>
        /// <param name="maintenanceMode">When true, summaries include any inactive GiftAidContactMethods. When false, results include only active GiftAidContactMethods.  Omit this parameter for standard behavior which includes any GiftAidContactMethods selected in Admin | General Ledger | Gift Aid | Contact Methods.</param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidContactMethod>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>() {{ "maintenanceMode" , maintenanceMode }};

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            
            // For id 12 with defaults, the path is "ReferenceData/GiftAidContactMethods/12"
            // followed by the query string. The id is not validated.
            string uri = string.Format("ReferenceData/GiftAidContactMethods/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidContactMethod>();
            return response;
        }

        /// <summary>
        /// Create a Gift Aid contact method
        /// </summary>
        /// <param name="data">The Gift Aid contact method</param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidContactMethod>> Create(Ralnetor.Service.Contract.GiftAidContactMethod data)
        {
            string uri = "ReferenceData/GiftAidContactMethods/";
            // The same type is used for the request body and the response, so the created item
            // comes back in full, including whatever the server assigns.
            var response = await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.GiftAidContactMethod, Ralnetor.Service.Contract.GiftAidContactMethod>(data);
            return response;
        }

        /// <summary>
        /// Update a Gift Aid contact method
        /// </summary>
        /// <param name="data">The Gift Aid contact method</param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.GiftAidContactMethod>> Update(int id, Ralnetor.Service.Contract.GiftAidContactMethod data)
        {
            // The id in the path picks the item to update. It is not compared with any id inside
            // data.
            string uri = string.Format("ReferenceData/GiftAidContactMethods/{0}", id);
            var response = await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.GiftAidContactMethod, Ralnetor.Service.Contract.GiftAidContactMethod>(data);
            return response;
        }

        /// <summary>
        /// Remove a Gift Aid contact method
        /// </summary>
        /// <param name="id">GiftAidContactmethodGrpcId identifier for the item to return</param>
        public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = string.Format("ReferenceData/GiftAidContactMethods/{0}", id);
            // Delete returns a NoResponse wrapper, so only the status is of use to callers.
            var response = await restClient.AtUrl(uri).Delete();
            return response;
        }
    }
}
