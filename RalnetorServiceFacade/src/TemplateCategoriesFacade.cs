using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Calls the template category endpoints directly. URIs are relative and the rest client adds
    /// the base URL.
    /// </summary>
    public class TemplateCategoriesFacade
    {
        private IRestClient restClient;
        public TemplateCategoriesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Read every templateCategory set up in the system
        /// </summary>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.TemplateCategories>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // filter defaults to "readwrite". Both entries are always sent.
            var parameters = new Dictionary<string, object> {
                {"filter", filter },
                {"maintenanceMode", maintenanceMode }
            };

            // A caller key that repeats "filter" or "maintenanceMode" makes ToDictionary throw
            // ArgumentException.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The trailing slash precedes the query string.
            var uri = "ReferenceData/TemplateCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TemplateCategories>();
        }

        /// <summary>
        /// Fetch the summaries for all the available template categories
        /// </summary>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.TemplateCategorySummaries>> GetSummaries()
        {
            // The summary endpoint takes no parameters.
            var uri = "ReferenceData/TemplateCategories/Summary";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TemplateCategorySummaries>();
        }
        /// <summary>
        /// Read one templateCategory
        /// </summary>
        /// <param name="id">The ID of the item we want to access.</param>
        /// <param name="filter">optional filter, which can be used to limit returned responses to read or read/write modes of sale only</param>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.TemplateCategory>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // These are the same defaults as GetAll, applied to a single category.
            var parameters = new Dictionary<string, object> {
                {"filter", filter },
                {"maintenanceMode", maintenanceMode }
            };

            // Duplicate keys throw here; they do not override the defaults.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string is appended straight after the id.
            var uri = $"ReferenceData/TemplateCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TemplateCategory>();
        }
        /// <summary>
        /// Create a new templateCategory
        /// </summary>
        /// <param name="templateCategory">TemplateCategory to be saved</param>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.TemplateCategory>> Create(TemplateCategory templateCategory)
        {
            var uri = "ReferenceData/TemplateCategories/";
			// The created category is returned in the same TemplateCategory contract.
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.TemplateCategory, Ralnetor.Service.Contract.TemplateCategory>(templateCategory);
        }
        /// <summary>
        /// Update one templateCategory
        /// </summary>
        /// <param name="id">The ID of the item we want to access.</param>
        /// <param name="templateCategory">TemplateCategory to be saved</param>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.TemplateCategory>> Update(int id, TemplateCategory templateCategory)
        {
            var uri = $"ReferenceData/TemplateCategories/{id}";
			// PUT sends the whole category. The id in the path selects the record.
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.TemplateCategory, Ralnetor.Service.Contract.TemplateCategory>(templateCategory);
        }
        /// <summary>
        /// Delete one templateCategory
        /// </summary>
        /// <param name="id">The ID of the item we want to access.</param>
		/// <returns></returns>
		public async Task<RestResponse<NoResponse>> Delete(int id)
        {
			var uri = $"ReferenceData/TemplateCategories/{id}";
			// The delete response has no body, so the result is NoResponse.
			return await restClient.AtUrl(uri).Delete();
        }
    }
}
