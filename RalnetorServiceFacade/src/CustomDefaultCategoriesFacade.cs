/*
 * Wraps the custom default category reference-data endpoints in async methods that each build a
 * relative path and await one typed call through the injected client's AtUrl. GetAll and Get send
 * two fixed query entries, filter (default "readwrite") and maintenanceMode (default false). These
 * are merged with any caller query parameters before QueryStringHelper builds the query string.
 * Summary, create, update and delete calls send no query string. The client is set once in the
 * constructor and is the only state.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class CustomDefaultCategoriesFacade
    {
        // Rest client
        IRestClient restClient;
        
        // Constructor with injected REST client.
        public CustomDefaultCategoriesFacade (IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public async Task<RestResponse<CustomDefaultCategories>> GetAll (string filter = "readwrite", System.Nullable<bool> maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // Both entries are always present, so a bare GetAll() still passes {filter:
            // "readwrite", maintenanceMode: false} to BuildQueryStrings. A null filter or null
            // maintenanceMode is stored as a null value.
            Dictionary<string, object> parameters = new Dictionary<string, object>() { {"filter", filter }, { "maintenanceMode", maintenanceMode } };
            // If queryParameters also contains "filter" or "maintenanceMode", ToDictionary throws
            // ArgumentException on the duplicate key rather than letting the caller's value win.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            
            string uri = "ReferenceData/CustomDefaultCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<CustomDefaultCategories>();
        }

        /// <summary>
        /// No filter or maintenanceMode is sent for summaries, since this method takes no
        /// parameters.
        /// </summary>
        public async Task<RestResponse<CustomDefaultCategorySummaries>> GetSummaries ()
        {
            string uri = "ReferenceData/CustomDefaultCategories/Summary";
            return await restClient.AtUrl(uri).Get<CustomDefaultCategorySummaries>();
        }

        public async Task<RestResponse<CustomDefaultCategory>> Get (int id, string filter = "readwrite", System.Nullable<bool> maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { {"filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            
            // The query string is placed right after the id with no separator added here. For
            // example, Get(3, "read") builds the path "ReferenceData/CustomDefaultCategories/3"
            // followed by the query for {filter: "read", maintenanceMode: false}.
            string uri = $"ReferenceData/CustomDefaultCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<CustomDefaultCategory>();
        }

        public async Task<RestResponse<CustomDefaultCategory>> Create (CustomDefaultCategory data)
        {
            string uri = "ReferenceData/CustomDefaultCategories/";
            // The posted category is also the declared response type, so the created record comes
            // back as a CustomDefaultCategory.
            return await restClient.AtUrl(uri).Post<CustomDefaultCategory, CustomDefaultCategory>(data);
        }

        public async Task<RestResponse<CustomDefaultCategory>> Update (int id, CustomDefaultCategory data)
        {
            string uri = $"ReferenceData/CustomDefaultCategories/{id}";
            return await restClient.AtUrl(uri).Put<CustomDefaultCategory, CustomDefaultCategory>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete (int id)
        {
            // Same item path as Update, with no trailing slash; only the collection path used by
            // Create ends in a slash.
            string uri = $"ReferenceData/CustomDefaultCategories/{id}";
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
