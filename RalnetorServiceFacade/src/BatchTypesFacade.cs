/*
 * Calls the BatchTypes reference-data endpoints right away through the injected client and awaits
 * each typed response, one method per operation. Each method builds a path relative to the client,
 * hands it to AtUrl and then calls the verb. Unlike the batch facades, it never calls GetBaseUrl.
 * Reads send only maintenanceMode by default, with no filter key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class BatchTypesFacade
    {
        private IRestClient restClient;

        public BatchTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary> Searches BatchTypes by filter. </summary>
        public async Task<RestResponse<BatchTypes>> GetAll( bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null )
        {
            // maintenanceMode is the only default key. If a caller's extra parameters also contain
            // "maintenanceMode", the ToDictionary merge below throws ArgumentException for the
            // duplicate key.
            var queryParams = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode }};

            if (queryParameters != null)
                queryParams = queryParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = "ReferenceData/BatchTypes/" + QueryStringHelper.BuildQueryStrings(queryParams);
            // The relative path plus query string goes to AtUrl, and the awaited RestResponse is
            // returned to the caller unchanged.
            return await restClient.AtUrl(uri).Get<BatchTypes>();
        }

        /// <summary> Retrieves a short summary of all BatchTypes in the system. </summary>
        public async Task<RestResponse<BatchTypeSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/BatchTypes/Summary";
            return await restClient.AtUrl(uri).Get<BatchTypeSummaries>();
        }

        /// <summary> Retrieves BatchType for ID. </summary>
        public async Task<RestResponse<BatchType>> Get( int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null )
        {
            var queryParams = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode }};

            if (queryParameters != null)
                queryParams = queryParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For id 7 the path is "ReferenceData/BatchTypes/7", followed directly by the query
            // string with no slash between them.
            var uri = $"ReferenceData/BatchTypes/{id}{QueryStringHelper.BuildQueryStrings(queryParams)}";
            return await restClient.AtUrl(uri).Get<BatchType>();
        }

        /// <summary> Creates a new BatchType </summary>
        public async Task<RestResponse<BatchType>> Create( BatchType data )
        {
            var uri = "ReferenceData/BatchTypes/";
            // BatchType serves as both the request body type and the expected response type.
            return await restClient.AtUrl(uri).Post<BatchType, BatchType>(data);
        }

        /// <summary> Updates BatchType for ID. </summary>
        public async Task<RestResponse<BatchType>> Update( int id, BatchType data )
        {
            var uri = $"ReferenceData/BatchTypes/{id}";
            return await restClient.AtUrl(uri).Put<BatchType, BatchType>(data);
        }

        /// <summary> Deletes BatchType for ID </summary>
        public async Task<RestResponse<NoResponse>> Delete( int id )
        {
            var uri = $"ReferenceData/BatchTypes/{id}";
            // Delete is called without type arguments and yields a RestResponse of NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
