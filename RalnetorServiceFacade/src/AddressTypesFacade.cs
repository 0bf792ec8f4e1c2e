/*
 * Sends requests to the address type reference data endpoints and returns typed responses. Each
 * method builds a path relative to the client and points the client at it with AtUrl. It then
 * awaits the matching verb call, which yields a RestResponse of the expected contract type. Read
 * methods put filter and maintenanceMode into a query string, and write methods send an
 * AddressType as the body.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class AddressTypesFacade
    {
        /// <summary>
        /// Assigned once in the constructor and used by every method for both the address and the
        /// HTTP call itself.
        /// </summary>
        private IRestClient restClient;

        public AddressTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// The defaults are filter "readwrite" and maintenanceMode false. maintenanceMode is
        /// nullable, so a caller may pass null explicitly.
        /// </summary>
        public async Task<RestResponse<Service.Contract.AddressTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            // ToDictionary does not overwrite duplicates, so a queryParameters key equal to filter
            // or maintenanceMode throws ArgumentException.
            if (queryParameters != null) parameters = new Dictionary<string, object>(parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value));
            var uri = "ReferenceData/AddressTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<Service.Contract.AddressTypes>();
        }

        public async Task<RestResponse<Service.Contract.AddressTypeSummaries>> GetSummaries()
        {
            // A fixed path with no query string, which is why this method takes no filter or extra
            // parameters.
            var uri = "ReferenceData/AddressTypes/Summary";

            return await restClient.AtUrl(uri).Get<Service.Contract.AddressTypeSummaries>();
        }

        public async Task<RestResponse<Service.Contract.AddressType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) parameters = new Dictionary<string, object>(parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value));
            // The id and the query string are joined with no separator. For example, id 7 gives
            // AddressTypes/7 immediately followed by the built query string.
            var uri = $"ReferenceData/AddressTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Service.Contract.AddressType>();
        }

        public async Task<RestResponse<Service.Contract.AddressType>> Create(Service.Contract.AddressType data)
        {
            var uri = "ReferenceData/AddressTypes/";
            // The two type arguments are the body type and the response type, and both are
            // AddressType here.
            return await restClient.AtUrl(uri).Post<Service.Contract.AddressType, Service.Contract.AddressType>(data);
        }

        public async Task<RestResponse<Service.Contract.AddressType>> Update(int id, Service.Contract.AddressType data)
        {
            var uri = $"ReferenceData/AddressTypes/{id}";
            return await restClient.AtUrl(uri).Put<Service.Contract.AddressType, Service.Contract.AddressType>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/AddressTypes/{id}";
            // Takes no type arguments, and its result is returned as RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
