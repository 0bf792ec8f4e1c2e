/*
 * Calls the phone indicator reference-data endpoints through the injected IRestClient and returns
 * the client's typed responses. Each method builds a relative URI under
 * ReferenceData/PhoneIndicators and awaits the matching verb on the client. Unlike the
 * philanthropy and phone type facades, the reads here take no filter argument, only
 * maintenanceMode plus any extra query parameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class PhoneIndicatorsFacade
    {
        /// <summary>
        /// Assigned by the constructor and used by every method. URIs are relative, so the host
        /// comes from this client.
        /// </summary>
        private IRestClient restClient;
        public PhoneIndicatorsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        ///<summary>
        /// Reference/Phone Indicators Method:GET
        ///</summary>
        public async Task<RestResponse<PhoneIndicators>> GetAll( bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // Only maintenanceMode is fixed here. A queryParameters key named maintenanceMode
            // makes ToDictionary throw ArgumentException, while a filter key passes through like
            // any other extra parameter.
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The query string is appended directly after the collection's trailing slash.
            var uri =   $"ReferenceData/PhoneIndicators/{ QueryStringHelper.BuildQueryStrings(parameters)}";
            return await (restClient.AtUrl(uri).Get<PhoneIndicators>());
        }
        ///<summary>
        /// Reference/Phone Indicators/Summary Method:GET
        ///</summary>
        public async Task<RestResponse<PhoneIndicatorSummaries>> GetSummaries()
        {
            // The summary read sends no query string and has no maintenanceMode option.
            var uri =   $"ReferenceData/PhoneIndicators/Summary";
            return await (restClient.AtUrl(uri).Get<PhoneIndicatorSummaries>());
        }
        ///<summary>
        /// Reference/Phone Indicators/{id} Method:GET
        ///</summary>
        public async Task<RestResponse<PhoneIndicator>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For example, id 3 gives ReferenceData/PhoneIndicators/3 followed by the formatted
            // query string.
            var uri =   $"ReferenceData/PhoneIndicators/{id}{ QueryStringHelper.BuildQueryStrings(parameters)}";
            return await (restClient.AtUrl(uri).Get<PhoneIndicator>());
        }
        ///<summary>
        /// Reference/Phone Indicators Method:POST
        ///</summary>
        public async Task<RestResponse<PhoneIndicator>> Create(PhoneIndicator data)
        {
            var uri =   $"ReferenceData/PhoneIndicators/";
            // The POST goes to the collection URI, and the response is read back as a
            // PhoneIndicator.
            return await (restClient.AtUrl(uri).Post<PhoneIndicator, PhoneIndicator>(data));
        }
        ///<summary>
        /// Reference/Phone Indicators/{id} Method:PUT
        ///</summary>
        public async Task<RestResponse<PhoneIndicator>> Update(int id, PhoneIndicator data)
        {
            var uri =   $"ReferenceData/PhoneIndicators/{id}";
            // The id is taken from the argument, not from data, and placed in the path.
            return await (restClient.AtUrl(uri).Put<PhoneIndicator, PhoneIndicator>(data));
        }
        ///<summary>
        /// Reference/Phone Indicators/{id} Method:DELETE
        ///</summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri =   $"ReferenceData/PhoneIndicators/{id}";
            // Delete sends no body, and its response is typed NoResponse.
            return await (restClient.AtUrl(uri).Delete());
        }
    }
}
