using System;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends Section requests straight away through the rest client and awaits each result; URIs
    /// are relative to the client's base URL.
    /// </summary>
    public class SectionsFacade
    {
        private IRestClient restClient;
        
        public SectionsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }


        /// <summary>
        /// Get all sections
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<Sections>> GetAll(string seatMapId = "", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // seatMapId defaults to the empty string and is always added, so the query string
            // builder decides whether an empty value is sent.
            var parameters = new Dictionary<string, object>
            {
                { "seatMapId", seatMapId },
                { "maintenanceMode", maintenanceMode }
            };
            // A caller key that repeats "seatMapId" or "maintenanceMode" makes ToDictionary throw
            // instead of overriding the default.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = "ReferenceData/Sections/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await this.restClient.AtUrl(uri).Get<Sections>();
        }


        /// <summary>
        /// Get all sections summaries
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<SectionSummaries>> GetSummaries()
        {

            // A fixed path with no query parameters; the summary call takes no maintenanceMode
            // flag.
            var uri = "ReferenceData/Sections/Summary";
            return await this.restClient.AtUrl(uri).Get<SectionSummaries>();
        }


        /// <summary>
        /// Get a section
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<Section>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For id 12 the path becomes "ReferenceData/Sections/12" followed by the built query
            // string.
            var uri = string.Format("ReferenceData/Sections/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await this.restClient.AtUrl(uri).Get<Section>();
        }


        /// <summary>
        /// Create a section
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<Section>> Create(Section data)
        {
            var uri = "ReferenceData/Sections/";
            // The same Section type is used for both the request body and the response.
            return await this.restClient.AtUrl(uri).Post<Section, Section>(data);
        }


        /// <summary>
        /// Update a section
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<Section>> Update(int id, Section data)
        {
            var uri = string.Format("ReferenceData/Sections/{0}", id);
            return await this.restClient.AtUrl(uri).Put<Section, Section>(data);
        }


        /// <summary>
        /// Delete a section
        ///
        /// System Requirements:
        /// No prerequisites - Good to use with flows
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = string.Format("ReferenceData/Sections/{0}", id);
            // Delete takes no type argument, so the response type comes from the client's Delete
            // method, not from this call.
            return await this.restClient.AtUrl(uri).Delete();
        }
    }
}
