/*
 * Calls the BillingTypes reference-data endpoints right away through the injected client and
 * awaits each typed response. Each method forms a relative path, passes it to AtUrl and calls the
 * matching verb. Reads send maintenanceMode only, with no filter, and accept extra query
 * parameters. Create and Update send the BillingType as the body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class BillingTypesFacade
    {
        private IRestClient restClient;

        public BillingTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary> Searches BillingTypes by filter. </summary>
        public async Task<RestResponse<BillingTypes>> GetAll( bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null )
        {
            // maintenanceMode, false by default, is the only built-in key. A null value still
            // produces the key.
            var queryParams = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode }};

            // When extra parameters are given, a key named "maintenanceMode" among them makes
            // ToDictionary throw ArgumentException.
            if (queryParameters != null)
                queryParams = queryParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            var uri = "ReferenceData/BillingTypes/" + QueryStringHelper.BuildQueryStrings(queryParams);
            // The awaited response is returned to the caller without inspection, so status
            // handling is left to the caller.
            return await restClient.AtUrl(uri).Get<BillingTypes>();
        }

        /// <summary> Retrieves a short summary of all BillingTypes in the system. </summary>
        public async Task<RestResponse<BillingTypeSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/BillingTypes/Summary";
            return await restClient.AtUrl(uri).Get<BillingTypeSummaries>();
        }

        /// <summary> Retrieves BillingType for ID. </summary>
        public async Task<RestResponse<BillingType>> Get( int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null )
        {
            var queryParams = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode }};

            if (queryParameters != null)
                queryParams = queryParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For example, id 9 gives "ReferenceData/BillingTypes/9" followed directly by the
            // query string.
            var uri = $"ReferenceData/BillingTypes/{id}{QueryStringHelper.BuildQueryStrings(queryParams)}";
            return await restClient.AtUrl(uri).Get<BillingType>();
        }

        /// <summary> Creates a new BillingType </summary>
        public async Task<RestResponse<BillingType>> Create( BillingType data )
        {
            var uri = "ReferenceData/BillingTypes/";
            // The POST goes to the collection path, with BillingType as both the body type and the
            // response type.
            return await restClient.AtUrl(uri).Post<BillingType, BillingType>(data);
        }

        /// <summary> Updates BillingType for ID. </summary>
        public async Task<RestResponse<BillingType>> Update( int id, BillingType data )
        {
            var uri = $"ReferenceData/BillingTypes/{id}";
            // Only the path carries the id; data is sent as the PUT body without being checked
            // against it.
            return await restClient.AtUrl(uri).Put<BillingType, BillingType>(data);
        }

        /// <summary> Deletes BillingType for ID </summary>
        public async Task<RestResponse<NoResponse>> Delete( int id )
        {
            var uri = $"ReferenceData/BillingTypes/{id}";
            // Delete takes no type arguments, and the result is a RestResponse of NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
