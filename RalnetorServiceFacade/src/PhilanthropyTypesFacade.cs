/*
 * Calls the philanthropy type reference-data endpoints through the injected IRestClient and
 * returns the client's typed responses. Each method builds a relative URI under
 * ReferenceData/PhilanthropyTypes, passes it to AtUrl and awaits the matching HTTP verb. The
 * client is the only state, and nothing is cached between calls. The list and single-item reads
 * combine fixed filter and maintenanceMode values with any extra query parameters from the caller
 * before they format the query string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class PhilanthropyTypesFacade
    {
        /// <summary>
        /// Set once by the constructor and shared by every call. The URIs built here carry no host,
        /// so the base address comes from this client.
        /// </summary>
        private IRestClient restClient;
        public PhilanthropyTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        ///<summary>
        /// Reference/Philanthropy Types Method:GET
        ///</summary>
        public async Task<RestResponse<PhilanthropyTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            // ToDictionary throws ArgumentException if queryParameters repeats filter or
            // maintenanceMode, so those two keys can only be set through their own arguments. For
            // example, {"top": 10} gives three entries, while {"filter": "all"} throws before any
            // request is made.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri =   $"ReferenceData/PhilanthropyTypes/{ QueryStringHelper.BuildQueryStrings(parameters)}";
            return await (restClient.AtUrl(uri).Get<PhilanthropyTypes>());
        }
        ///<summary>
        /// Reference/Philanthropy Types/Summary Method:GET
        ///</summary>
        public async Task<RestResponse<PhilanthropyTypeSummaries>> GetSummaries()
        {
            // Summaries take no filter or maintenanceMode, so this URI has no query string.
            var uri =   $"ReferenceData/PhilanthropyTypes/Summary";
            return await (restClient.AtUrl(uri).Get<PhilanthropyTypeSummaries>());
        }
        ///<summary>
        /// Reference/Philanthropy Types/{id} Method:GET
        ///</summary>
        public async Task<RestResponse<PhilanthropyType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The id goes into the path and the query string follows it directly. For example, id
            // 7 gives ReferenceData/PhilanthropyTypes/7 followed by whatever BuildQueryStrings
            // returns.
            var uri =   $"ReferenceData/PhilanthropyTypes/{id}{ QueryStringHelper.BuildQueryStrings(parameters)}";
            return await (restClient.AtUrl(uri).Get<PhilanthropyType>());
        }
        ///<summary>
        /// Reference/Philanthropy Types Method:POST
        ///</summary>
        public async Task<RestResponse<PhilanthropyType>> Create(PhilanthropyType data)
        {
            var uri =   $"ReferenceData/PhilanthropyTypes/";
            // The same PhilanthropyType type is used for the body that is sent and the body that
            // is read back.
            return await (restClient.AtUrl(uri).Post<PhilanthropyType, PhilanthropyType>(data));
        }
        ///<summary>
        /// Reference/Philanthropy Types/{id} Method:PUT
        ///</summary>
        public async Task<RestResponse<PhilanthropyType>> Update(int id, PhilanthropyType data)
        {
            var uri =   $"ReferenceData/PhilanthropyTypes/{id}";
            return await (restClient.AtUrl(uri).Put<PhilanthropyType, PhilanthropyType>(data));
        }
        ///<summary>
        /// Reference/Philanthropy Types/{id} Method:DELETE
        ///</summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri =   $"ReferenceData/PhilanthropyTypes/{id}";
            // Delete sends no body, and its response is typed as NoResponse.
            return await (restClient.AtUrl(uri).Delete());
        }
    }
}
