/*
 * Calls the card reader types reference data endpoints immediately through the injected client and
 * returns each awaited, typed RestResponse. Every method builds a path relative to the client and
 * hands it to AtUrl, then picks Get, Post, Put or Delete. Only GetAll and Get build a query
 * string, from maintenanceMode plus any extra parameters.
 */
using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

#pragma warning disable 1591

namespace Ralnetor.Service.Facade
{
    public class CardReaderTypesFacade 
    {
        /// <summary>
        /// Set once by the constructor and used by every method to send its request.
        /// </summary>
        private IRestClient restClient;

        public CardReaderTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// maintenanceMode is always sent, even at its default of false, and extras are merged in
        /// after it.
        /// </summary>
        public async Task<RestResponse<global::Ralnetor.Service.Contract.CardReaderTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                                                                                            {"maintenanceMode", maintenanceMode} 
                                                                                    
                                        };
            // ToDictionary throws ArgumentException when queryParameters repeats the
            // maintenanceMode key. Null extras keep only the default entry.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = $"ReferenceData/CardReaderTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<global::Ralnetor.Service.Contract.CardReaderTypes>();
        }
        public async Task<RestResponse<global::Ralnetor.Service.Contract.CardReaderTypeSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/CardReaderTypes/Summary";
            return await restClient.AtUrl(uri).Get<global::Ralnetor.Service.Contract.CardReaderTypeSummaries>();
        }
        public async Task<RestResponse<global::Ralnetor.Service.Contract.CardReaderType>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                                                                                            {"maintenanceMode", maintenanceMode} 
                                                                                    
                                        };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For id 5, the path is ReferenceData/CardReaderTypes/5 with the query string appended
            // directly.
            var uri = $"ReferenceData/CardReaderTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<global::Ralnetor.Service.Contract.CardReaderType>();
        }
        public async Task<RestResponse<global::Ralnetor.Service.Contract.CardReaderType>> Create(global::Ralnetor.Service.Contract.CardReaderType data)
        {
            var uri = $"ReferenceData/CardReaderTypes/";
            // Posts the body to the collection path and reads the reply as the same CardReaderType
            // type.
            return await restClient.AtUrl(uri).Post<global::Ralnetor.Service.Contract.CardReaderType, global::Ralnetor.Service.Contract.CardReaderType>(data);
        }
        public async Task<RestResponse<global::Ralnetor.Service.Contract.CardReaderType>> Update(int id, global::Ralnetor.Service.Contract.CardReaderType data)
        {
            var uri = $"ReferenceData/CardReaderTypes/{id}";
            // The id in the path chooses the record; data is sent as given.
            return await restClient.AtUrl(uri).Put<global::Ralnetor.Service.Contract.CardReaderType, global::Ralnetor.Service.Contract.CardReaderType>(data);
        }
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/CardReaderTypes/{id}";
            // Returns RestResponse<NoResponse> from the untyped Delete call.
            return await restClient.AtUrl(uri).Delete();
        }
    }

}
