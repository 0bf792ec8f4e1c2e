using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Calls the MediaTypes endpoints directly and returns the awaited RestResponse for each one.
    /// </summary>
    public class MediaTypesFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="MediaTypesFacade" /> class.
        /// </summary>
        /// <param name="restClient">The rest client.</param>
        public MediaTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of Media Types records
        /// </summary>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MediaTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // Both "filter", defaulting to "readwrite", and "maintenanceMode", defaulting to
            // false, are always sent.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            // Passing "filter" or "maintenanceMode" again in queryParameters makes ToDictionary
            // throw ArgumentException.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The relative path goes to AtUrl, and the query string follows the trailing slash.
            string uri = $"ReferenceData/MediaTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<MediaTypes>();
        }

        /// <summary>
        /// Gets a list of Media Type summaries.
        /// </summary>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MediaTypeSummaries>> GetSummaries()
        {
            // The summary endpoint takes no filter or extra parameters.
            string uri = $"ReferenceData/MediaTypes/Summary";
            return await restClient.AtUrl(uri).Get<MediaTypeSummaries>();
        }

        /// <summary>
        /// Gets a specified Media Type
        /// </summary>
        /// <param name="id">Media Type Ralnetor Id</param>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MediaType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "filter", filter },
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string is joined onto the id without a slash, as in "MediaTypes/5"
            // followed by the query.
            string uri = $"ReferenceData/MediaTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<MediaType>();
        }

        /// <summary>
        /// Creates a new Media Type
        /// </summary>
        /// <param name="data">Media Type</param>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MediaType>> Create(MediaType data)
        {
            string uri = $"ReferenceData/MediaTypes/";
            return await restClient.AtUrl(uri).Post<MediaType, MediaType>(data);
        }

        /// <summary>
        /// Updates a Media Type
        /// </summary>
        /// <param name="id">The Media Type identifier.</param>
        /// <param name="data">Media Type</param>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MediaType>> Update(int id, MediaType data)
        {
            string uri = $"ReferenceData/MediaTypes/{id}";
            // The record is selected by id in the path, and data carries its new values.
            return await restClient.AtUrl(uri).Put<MediaType, MediaType>(data);
        }

        /// <summary>
        /// Removes the Media Type
        /// </summary>
        /// <param name="id">Media Type Ralnetor Id</param>
        /// <returns>NoResponse object</returns>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/MediaTypes/{id}";
            // The result is NoResponse, so the caller gets no MediaType back.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
