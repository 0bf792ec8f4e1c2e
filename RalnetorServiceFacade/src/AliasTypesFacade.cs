/*
 * Sends requests to the alias type reference data endpoints and returns typed responses. Each
 * method builds a path relative to the client and selects it with AtUrl. It then awaits the verb
 * call, which yields a RestResponse of the matching contract type. Reads add filter and
 * maintenanceMode to a query string, and writes send an AliasType as the body.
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
    public class AliasTypesFacade
    {
        /// <summary>
        /// Assigned in the constructor and relied on by every method for both the address and the
        /// HTTP call.
        /// </summary>
        private IRestClient restClient;

        public AliasTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Defaults to filter "readwrite" and maintenanceMode false. maintenanceMode accepts null
        /// because it is nullable.
        /// </summary>
        public async Task<RestResponse<Service.Contract.AliasTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            // ToDictionary throws ArgumentException on repeated keys, so an extra named filter or
            // maintenanceMode fails instead of replacing the value.
            if (queryParameters != null) parameters = new Dictionary<string, object>(parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value));
            var uri = "ReferenceData/AliasTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<Service.Contract.AliasTypes>();
        }

        public async Task<RestResponse<Service.Contract.AliasTypeSummaries>> GetSummaries()
        {
            // A fixed path with no query string.
            var uri = "ReferenceData/AliasTypes/Summary";

            return await restClient.AtUrl(uri).Get<Service.Contract.AliasTypeSummaries>();
        }

        public async Task<RestResponse<Service.Contract.AliasType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) parameters = new Dictionary<string, object>(parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value));
            // No separator sits between the id and the query string. For example, id 9 gives
            // AliasTypes/9 immediately followed by the built query string.
            var uri = $"ReferenceData/AliasTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Service.Contract.AliasType>();
        }

        public async Task<RestResponse<Service.Contract.AliasType>> Create(Service.Contract.AliasType data)
        {
            var uri = "ReferenceData/AliasTypes/";
            // AliasType serves as both the body type and the response type.
            return await restClient.AtUrl(uri).Post<Service.Contract.AliasType, Service.Contract.AliasType>(data);
        }

        public async Task<RestResponse<Service.Contract.AliasType>> Update(int id, Service.Contract.AliasType data)
        {
            var uri = $"ReferenceData/AliasTypes/{id}";
            // Sends a PUT to the id path with the data as the body, and adds no query string.
            return await restClient.AtUrl(uri).Put<Service.Contract.AliasType, Service.Contract.AliasType>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/AliasTypes/{id}";
            // Takes no type arguments, and the result comes back as RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
