/*
 * Wraps the currency type reference-data endpoints in async methods. Each method builds a path
 * relative to the injected REST client, passes it to restClient.AtUrl and awaits one typed GET,
 * POST, PUT or DELETE. GetAll and Get merge a maintenanceMode entry with any caller query
 * parameters into one dictionary, and QueryStringHelper turns that dictionary into the query
 * string. The client field is set once in the constructor and is the only state, so the calls can
 * be made in any order.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class CurrencyTypesFacade
    {
        // Rest client
        IRestClient restClient;
        
        // Constructor with injected REST client.
        public CurrencyTypesFacade (IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public async Task<RestResponse<CurrencyTypes>> GetAll (System.Nullable<bool> maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // The flag is always sent, even at its default of false, and a caller may pass null,
            // which goes into the dictionary as a null value.
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            // Concat followed by ToDictionary throws ArgumentException if queryParameters also
            // holds a "maintenanceMode" key, so the flag cannot be overridden through the extra
            // parameters.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            
            string uri = "ReferenceData/CurrencyTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<CurrencyTypes>();
        }

        /// <summary>
        /// Summaries take no arguments, so no maintenanceMode or other query string is sent on this
        /// path.
        /// </summary>
        public async Task<RestResponse<CurrencyTypeSummaries>> GetSummaries ()
        {
            string uri = "ReferenceData/CurrencyTypes/Summary";
            return await restClient.AtUrl(uri).Get<CurrencyTypeSummaries>();
        }

        public async Task<RestResponse<CurrencyType>> Get (int id, System.Nullable<bool> maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            
            // The query string follows the id directly with no separator added here; for id 7 the
            // path begins "ReferenceData/CurrencyTypes/7".
            string uri = $"ReferenceData/CurrencyTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<CurrencyType>();
        }

        public async Task<RestResponse<CurrencyType>> Create (CurrencyType data)
        {
            string uri = "ReferenceData/CurrencyTypes/";
            return await restClient.AtUrl(uri).Post<CurrencyType, CurrencyType>(data);
        }

        public async Task<RestResponse<CurrencyType>> Update (int id, CurrencyType data)
        {
            string uri = $"ReferenceData/CurrencyTypes/{id}";
            // Update and Delete address the item path without a trailing slash, while Create posts
            // to the collection path that ends in one.
            return await restClient.AtUrl(uri).Put<CurrencyType, CurrencyType>(data);
        }

        public async Task<RestResponse<NoResponse>> Delete (int id)
        {
            string uri = $"ReferenceData/CurrencyTypes/{id}";
            return await restClient.AtUrl(uri).Delete();
        }

    }
}
