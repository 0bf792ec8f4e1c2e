/*
 * Wraps the custom default reference-data endpoints in async methods. Each builds a relative path
 * and awaits a single typed request through the injected client's AtUrl. GetAll and Get always
 * include filter (default "readwrite") and maintenanceMode (default false), merged with any caller
 * query parameters into the dictionary QueryStringHelper turns into the query string. Summary,
 * create, update and delete calls carry no query string. The client, set in the constructor, is
 * the only state shared between calls.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class CustomDefaultsFacade
    {
        // Rest client
        IRestClient restClient;
        
        // Constructor with injected REST client.
        public CustomDefaultsFacade (IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public async Task<RestResponse<CustomDefaults>> GetAll (string filter = "readwrite", System.Nullable<bool> maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // Both entries are present even when left at their defaults, so GetAll() alone still
            // sends {filter: "readwrite", maintenanceMode: false}. Passing null for either stores
            // a null value.
            Dictionary<string, object> parameters = new Dictionary<string, object>() { {"filter", filter }, { "maintenanceMode", maintenanceMode } };
            // ToDictionary throws ArgumentException if queryParameters repeats "filter" or
            // "maintenanceMode", so those two cannot be overridden through the extra parameters.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            
            string uri = "ReferenceData/CustomDefaults/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<CustomDefaults>();
        }

        /// <summary>
        /// This method takes no parameters, so neither filter nor maintenanceMode is sent for
        /// summaries.
        /// </summary>
        public async Task<RestResponse<CustomDefaultSummaries>> GetSummaries ()
        {
            string uri = "ReferenceData/CustomDefaults/Summary";
            return await restClient.AtUrl(uri).Get<CustomDefaultSummaries>();
        }

        public async Task<RestResponse<CustomDefault>> Get (int id, string filter = "readwrite", System.Nullable<bool> maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { {"filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            
            // The query string is appended with no separator added here. For id 9 the path begins
            // "ReferenceData/CustomDefaults/9", followed by the query for {filter: "readwrite",
            // maintenanceMode: false} under the defaults.
            string uri = $"ReferenceData/CustomDefaults/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<CustomDefault>();
        }

        public async Task<RestResponse<CustomDefault>> Create (CustomDefault data)
        {
            string uri = "ReferenceData/CustomDefaults/";
            // The created record is read back as a CustomDefault, the same type that was posted.
            return await restClient.AtUrl(uri).Post<CustomDefault, CustomDefault>(data);
        }

        public async Task<RestResponse<CustomDefault>> Update (int id, CustomDefault data)
        {
            string uri = $"ReferenceData/CustomDefaults/{id}";
            return await restClient.AtUrl(uri).Put<CustomDefault, CustomDefault>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete (int id)
        {
            // Update and Delete share this item path without a trailing slash; only Create's
            // collection path ends in one.
            string uri = $"ReferenceData/CustomDefaults/{id}";
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
