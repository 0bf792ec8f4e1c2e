using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Immediate-call facade for template prices; it has single and batch create but no delete.
    /// </summary>
    public class TemplatePricesFacade
    {
        private IRestClient restClient;

        public TemplatePricesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of templatePrices
        /// </summary>
        /// <param name="templateId">Id of the template to which the price belongs.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<TemplatePrices>> GetAll(int? templateId = null)
        {
            // A null templateId is still added to the parameter list, leaving it to
            // QueryStringHelper to drop or render it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("templateId", templateId);
            string uri = new Uri("TXN/TemplatePrices/", UriKind.Relative) + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<TemplatePrices>();
        }

        /// <summary>
        /// Gets a templatePrice
        /// </summary>
        /// <param name="templatePriceId">The templatePrice id.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<TemplatePrice>> Get(int templatePriceId)
        {
            string uri = new Uri($@"TXN/TemplatePrices/{templatePriceId}", UriKind.Relative).ToString();
            return await restClient.AtUrl(uri).Get<TemplatePrice>();
        }

        /// <summary>
        /// Create a new templatePrice
        /// </summary>
        /// <param name="templatePrice">The template price to be created.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<TemplatePrice>> Create(TemplatePrice templatePrice)
        {
            string uri = new Uri($@"TXN/TemplatePrices/", UriKind.Relative).ToString();
            // Request and response types are both TemplatePrice, so the created price is returned.
            return await restClient.AtUrl(uri).Post<TemplatePrice, TemplatePrice>(templatePrice);
        }

        /// <summary>
        /// Create a new batch of template prices
        /// </summary>
        /// <param name="templatePrices">The template prices to be created.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<TemplatePrices>> BatchCreate(TemplatePrices templatePrices)
        {
            // The batch route is a separate Batch segment under the collection and takes a
            // TemplatePrices collection in one POST.
            string uri = new Uri($@"TXN/TemplatePrices/Batch/", UriKind.Relative).ToString();
            return await restClient.AtUrl(uri).Post<TemplatePrices, TemplatePrices>(templatePrices);
        }

        /// <summary>
        /// Updates an existing template price by id. The update must specify all required fields, as if it was a create. Optional fields not included in the request will be blank or reset to default.
        /// </summary>
        /// <param name="templatePriceId">The template price id to get the template price from.</param>
        /// <param name="templatePrice">A <see cref="Ralnetor.Service.Contract.TemplatePrice">TemplatePrice object.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<TemplatePrice>> Update(int templatePriceId, TemplatePrice templatePrice)
        {
            string uri = new Uri($@"TXN/TemplatePrices/{templatePriceId}", UriKind.Relative).ToString();
            // Update is a full replace; optional fields not sent are reset, so pass the complete
            // price.
            return await restClient.AtUrl(uri).Put<TemplatePrice, TemplatePrice>(templatePrice);
        }
    }
}
