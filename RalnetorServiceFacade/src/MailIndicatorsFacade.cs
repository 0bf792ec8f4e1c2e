using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Calls the MailIndicators endpoints directly, awaiting one HTTP round trip per method.
    /// </summary>
    public class MailIndicatorsFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="MailIndicatorsFacade" /> class.
        /// </summary>
        /// <param name="restClient">The rest client.</param>
        public MailIndicatorsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of Mail Indicators records
        /// </summary>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MailIndicators>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // "maintenanceMode" is always sent, even when it is false. No "filter" parameter
            // exists for this resource.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            // If queryParameters also contains "maintenanceMode", ToDictionary throws
            // ArgumentException.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // This relative path goes to AtUrl, and the query string follows the trailing slash.
            string uri = $"ReferenceData/MailIndicators/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<MailIndicators>();
        }

        /// <summary>
        /// Gets a list of Mail Indicator summaries.
        /// </summary>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MailIndicatorSummaries>> GetSummaries()
        {
            // The summary call accepts no query parameters.
            string uri = $"ReferenceData/MailIndicators/Summary";
            return await restClient.AtUrl(uri).Get<MailIndicatorSummaries>();
        }

        /// <summary>
        /// Gets a specified Mail Indicator
        /// </summary>
        /// <param name="id">Mail Indicator Ralnetor Id</param>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MailIndicator>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string is joined directly onto the id, as in "MailIndicators/5" followed
            // by the query.
            string uri = $"ReferenceData/MailIndicators/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<MailIndicator>();
        }

        /// <summary>
        /// Creates a new Mail Indicator
        /// </summary>
        /// <param name="data">Mail Indicator</param>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MailIndicator>> Create(MailIndicator data)
        {
            string uri = $"ReferenceData/MailIndicators/";
            return await restClient.AtUrl(uri).Post<MailIndicator, MailIndicator>(data);
        }

        /// <summary>
        /// Updates a Mail Indicator
        /// </summary>
        /// <param name="id">The Mail Indicator identifier.</param>
        /// <param name="data">Mail Indicator</param>
        /// <returns>RestResponse</returns>
        public async Task<RestResponse<MailIndicator>> Update(int id, MailIndicator data)
        {
            string uri = $"ReferenceData/MailIndicators/{id}";
            // id in the path selects the record, and data supplies its new state.
            return await restClient.AtUrl(uri).Put<MailIndicator, MailIndicator>(data);
        }

        /// <summary>
        /// Removes the Mail Indicator
        /// </summary>
        /// <param name="id">Mail Indicator Ralnetor Id</param>
        /// <returns>NoResponse object</returns>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/MailIndicators/{id}";
            // The result type is NoResponse, so there is no body to inspect beyond the response
            // itself.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
