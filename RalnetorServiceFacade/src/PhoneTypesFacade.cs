/*
 * Calls the phone type reference-data endpoints through the injected IRestClient and returns the
 * client's typed responses. Each method builds a relative URI under ReferenceData/PhoneTypes and
 * awaits the matching verb. The list and single-item reads combine fixed filter and
 * maintenanceMode values with any extra query parameters before they format the query string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class PhoneTypesFacade
    {
        /// <summary>
        /// Assigned once by the constructor and shared by all calls. The relative URIs built here
        /// get their host from this client.
        /// </summary>
        private IRestClient restClient;
        public PhoneTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        ///<summary>
        /// Reference/Phone Types Method:GET
        ///</summary>
        public async Task<RestResponse<PhoneTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            // ToDictionary throws ArgumentException if queryParameters repeats filter or
            // maintenanceMode, so those two can be changed only through their own arguments. For
            // example, {"skip": 20} adds a third entry, while {"maintenanceMode": true} throws.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The query string follows the collection's trailing slash directly.
            var uri =   $"ReferenceData/PhoneTypes/{ QueryStringHelper.BuildQueryStrings(parameters)}";
            return await (restClient.AtUrl(uri).Get<PhoneTypes>());
        }
        ///<summary>
        /// Reference/Phone Types/Summary Method:GET
        ///</summary>
        public async Task<RestResponse<PhoneTypeSummaries>> GetSummaries()
        {
            // Summaries take no filter or maintenanceMode, so the URI has no query string.
            var uri =   $"ReferenceData/PhoneTypes/Summary";
            return await (restClient.AtUrl(uri).Get<PhoneTypeSummaries>());
        }
        ///<summary>
        /// Reference/Phone Types/{id} Method:GET
        ///</summary>
        public async Task<RestResponse<PhoneType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For example, id 4 gives ReferenceData/PhoneTypes/4 followed by whatever
            // BuildQueryStrings returns.
            var uri =   $"ReferenceData/PhoneTypes/{id}{ QueryStringHelper.BuildQueryStrings(parameters)}";
            return await (restClient.AtUrl(uri).Get<PhoneType>());
        }
        ///<summary>
        /// Reference/Phone Types Method:POST
        ///</summary>
        public async Task<RestResponse<PhoneType>> Create(PhoneType data)
        {
            var uri =   $"ReferenceData/PhoneTypes/";
            // The same PhoneType type is used for the request body and the response body.
            return await (restClient.AtUrl(uri).Post<PhoneType, PhoneType>(data));
        }
        ///<summary>
        /// Reference/Phone Types/{id} Method:PUT
        ///</summary>
        public async Task<RestResponse<PhoneType>> Update(int id, PhoneType data)
        {
            var uri =   $"ReferenceData/PhoneTypes/{id}";
            // The path id comes from the argument; data is sent unchanged.
            return await (restClient.AtUrl(uri).Put<PhoneType, PhoneType>(data));
        }
        ///<summary>
        /// Reference/Phone Types/{id} Method:DELETE
        ///</summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri =   $"ReferenceData/PhoneTypes/{id}";
            // Delete sends no body, and its response is typed NoResponse.
            return await (restClient.AtUrl(uri).Delete());
        }
    }
}
