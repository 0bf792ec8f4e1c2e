using System.Linq;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends integration requests at once and awaits each response.
    /// </summary>
    public class IntegrationsFacade
    {
        private IRestClient restClient;

        public IntegrationsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This request gets all integration data elements that meet request parameters.
        /// </summary>
        public async Task<RestResponse<Integrations>> GetAll(bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
        {
            // maintenanceMode is always sent, defaulting to false, so the server gets an explicit
            // value.
            var parameters = new Dictionary<string, object> {
                { "maintenanceMode", maintenanceMode }
            };

            // Merging through ToDictionary throws ArgumentException if queryParameters repeats
            // "maintenanceMode" or any other key.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(k => k.Key, v => v.Value);

            // The helper's output follows the trailing slash directly.
            var uri = $"ReferenceData/Integrations/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Integrations>();
        }

        /// <summary>
        /// This request gets all integration summary data elements.
        /// </summary>
        public async Task<RestResponse<IntegrationSummaries>> GetSummaries()
        {
            // Summary ignores maintenanceMode and takes no extra parameters.
            var uri = $"ReferenceData/Integrations/Summary";

            return await restClient.AtUrl(uri).Get<IntegrationSummaries>();
        }

        /// <summary>
        /// This request gets an integration data element.
        /// </summary>
        public async Task<RestResponse<Integration>> Get(int id, bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
        {
            var parameters = new Dictionary<string,object> {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(k => k.Key, v => v.Value);

            // The id precedes the query, so Get(3) requests "ReferenceData/Integrations/3"
            // followed by the query string.
            var uri = $"ReferenceData/Integrations/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Integration>();
        }

        /// <summary>
        /// This request creates an integration data element.
        /// </summary>
        public async Task<RestResponse<Integration>> Create(Integration data)
        {
            var uri = $"ReferenceData/Integrations/";

            return await restClient.AtUrl(uri).Post<Integration, Integration>(data);
        }

        /// <summary>
        /// This request updates an existing integration data element.
        /// </summary>
        public async Task<RestResponse<Integration>> Update(int id, Integration data)
        {
            var uri = $"ReferenceData/Integrations/{id}";

            // The id comes from the path only; the one in data is not read here.
            return await restClient.AtUrl(uri).Put<Integration, Integration>(data);
        }

        /// <summary>
        /// This request deletes an integration data element.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/Integrations/{id}";

            // Delete returns NoResponse; there is no typed body to read.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
