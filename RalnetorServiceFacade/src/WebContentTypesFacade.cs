using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends web content type requests immediately through the rest client, using paths relative to
    /// the client's base URL, unlike the batch facade which prepends the base URL itself.
    /// </summary>
    public class WebContentTypesFacade
    {
        private IRestClient restClient;

        public WebContentTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
		/// <summary>
		/// Returns all web content type codes. Use of the filter parameter
		/// allows the user to specify criteria used to filter the web content types. 
		/// The Maintenance Mode parameter specifies whether or not maintenance mode checking should be performed. If this
		/// parameter is true, the code will check for an active maintenance mode rule and return an error message if
		/// necessary. If this parameter is false, the code will bypass the maintenance mode checking and return
		/// the requested data, regardless of whether an active maintenance mode rule  exists. Specify a value of true for
		/// most API calls.
		/// </summary>
		///<param name="filter">filter.</param>
		///<param name="maintenanceMode">maintenanceMode.</param>
		///<param name="queryParameters">Additional Query Parameters.</param>
		public async Task<RestResponse<WebContentTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // A maintenanceMode of null is still added as a key; what reaches the URL then depends
            // on QueryStringHelper.
            var parameters = new Dictionary<string, object>()
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            // Duplicate keys between the defaults and queryParameters make ToDictionary throw
            // ArgumentException before any request is sent.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            string uri = "ReferenceData/WebContentTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await this.restClient.AtUrl(uri).Get<WebContentTypes>();
        }

		/// <summary>
		/// Returns a list of all existing web content type codes, but does not return the Codelist description nor any of the other standard Codelist columns. Used to validate that a given code is valid when a Codelist is employed by the UI. 
		/// </summary>
		public async Task<RestResponse<WebContentTypeSummaries>> GetSummaries()
        {
            string uri = "ReferenceData/WebContentTypes/Summary";

            return await this.restClient.AtUrl(uri).Get<WebContentTypeSummaries>();
        }

		/// <summary>
		/// Returns the matching web content type codes. Use of the filter parameter
		/// allows the user to specify criteria used to filter the web content types. 
		/// The Maintenance Mode parameter specifies whether or not maintenance mode checking should be performed. If this
		/// parameter is true, the code will check for an active maintenance mode rule and return an error message if
		/// necessary. If this parameter is false, the code will bypass the maintenance mode checking and return
		/// the requested data, regardless of whether an active maintenance mode rule  exists. Specify a value of true for
		/// most API calls.
		/// </summary>
		///<param name="id">id.</param>
		///<param name="filter">filter.</param>
		///<param name="maintenanceMode">maintenanceMode.</param>
		///<param name="queryParameters">Additional Query Parameters.</param>
		public async Task<RestResponse<WebContentType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>()
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // An int id is interpolated with the current culture, which for int produces plain
            // digits, e.g. 42 gives "ReferenceData/WebContentTypes/42?...".
            string uri = $"ReferenceData/WebContentTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await this.restClient.AtUrl(uri).Get<WebContentType>();
        }

		/// <summary>
		/// Returns the application data pertaining to database table WBWBPG.
		/// </summary>
		///<param name="id">id.</param>
		public async Task<RestResponse<WebContentTypeDataItems>> GetDataFor(int? id = null)
        {
            // A null id is still passed as a key so the helper decides whether it appears; filter
            // and maintenanceMode are never sent for this call.
            var parameters = new Dictionary<string, object>()
            {
                { "id", id },
            };

            // No slash separates "Data" from the query string, so the helper's output is expected
            // to begin with its own separator.
            string uri = "ReferenceData/WebContentTypes/Data" + QueryStringHelper.BuildQueryStrings(parameters);

            return await this.restClient.AtUrl(uri).Get<WebContentTypeDataItems>();
        }

		/// <summary>
		/// Creates a web content type code.
		/// </summary>
		///<param name="data">The web content type code.</param>
		public async Task<RestResponse<WebContentType>> Create(WebContentType data)
        {
            // The trailing slash matches GetAll's path, so create and list address the same
            // collection URI.
            string uri = "ReferenceData/WebContentTypes/";

            return await this.restClient.AtUrl(uri).Post<WebContentType, WebContentType>(data);
        }

		/// <summary>
		/// Updates the matching web content type code if it exists. 
		/// </summary>
		///<param name="id">id.</param>
		///<param name="data">Object to update with.</param>
		public async Task<RestResponse<WebContentType>> Update(int id, WebContentType data)
        {
            string uri = $"ReferenceData/WebContentTypes/{id}";

            return await this.restClient.AtUrl(uri).Put<WebContentType, WebContentType>(data);
        }

		/// <summary>
		/// Deletes a web content type code.
		/// </summary>
		///<param name="id">id.</param>
		public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/WebContentTypes/{id}";

            // Delete is not given a type argument, so its result type is fixed by the client as
            // NoResponse.
            return await this.restClient.AtUrl(uri).Delete();
        }
    }
}
