using System.Linq;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends interest category requests at once and awaits each response.
    /// </summary>
    public class InterestCategoriesFacade
    {
        private IRestClient restClient;

        public InterestCategoriesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This request gets all interest category data elements that meet request parameters.
        /// </summary>
        public async Task<RestResponse<InterestCategories>> GetAll(bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
        {
            // maintenanceMode defaults to false and is always sent, so the server gets an explicit
            // value.
            var parameters = new Dictionary<string, object> {
                { "maintenanceMode", maintenanceMode }
            };

            // Extra parameters are merged after maintenanceMode. ToDictionary throws
            // ArgumentException if a key appears twice, including "maintenanceMode" itself.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(k => k.Key, v => v.Value);

            // The path is relative and is resolved by the client. The query string follows the
            // trailing slash.
            var uri = $"ReferenceData/InterestCategories/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<InterestCategories>();
        }

        /// <summary>
        /// This request gets all interest category summary data elements.
        /// </summary>
        public async Task<RestResponse<InterestCategorySummaries>> GetSummaries()
        {
            // Summary takes no maintenanceMode and no extra parameters.
            var uri = $"ReferenceData/InterestCategories/Summary";

            return await restClient.AtUrl(uri).Get<InterestCategorySummaries>();
        }

        /// <summary>
        /// This request gets an interest category data element.
        /// </summary>
        public async Task<RestResponse<InterestCategory>> Get(int id, bool? maintenanceMode = false, Dictionary<string,object> queryParameters = null)
        {
            var parameters = new Dictionary<string,object> {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(k => k.Key, v => v.Value);

            // The id comes before the query, so Get(12) requests
            // "ReferenceData/InterestCategories/12" followed by the query string.
            var uri = $"ReferenceData/InterestCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<InterestCategory>();
        }

        /// <summary>
        /// This request creates an interest category data element.
        /// </summary>
        public async Task<RestResponse<InterestCategory>> Create(InterestCategory data)
        {
            var uri = $"ReferenceData/InterestCategories/";

            // The same contract type is posted and returned, so the created record comes back
            // typed.
            return await restClient.AtUrl(uri).Post<InterestCategory, InterestCategory>(data);
        }

        /// <summary>
        /// This request updates an existing interest category data element.
        /// </summary>
        public async Task<RestResponse<InterestCategory>> Update(int id, InterestCategory data)
        {
            var uri = $"ReferenceData/InterestCategories/{id}";

            // The path id chooses the record; the id inside data is not used for the URI.
            return await restClient.AtUrl(uri).Put<InterestCategory, InterestCategory>(data);
        }

        /// <summary>
        /// This request deletes an interest category data element.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/InterestCategories/{id}";

            // Delete returns NoResponse rather than a typed body.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
