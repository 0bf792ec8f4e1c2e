using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Immediate-call facade for template price types, with single and batch create, update and
    /// delete.
    /// </summary>
    public class TemplatePriceTypesFacade
    {
        private IRestClient restClient;

        public TemplatePriceTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of templatePriceTypes
        /// </summary>
        /// <param name="templateId">Id of the template to which the price type belongs.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<TemplatePriceTypes>> GetAll(int? templateId = null)
        {
            // The parameter is always added even when null; an absent templateId lists all price
            // types.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("templateId", templateId);
            string uri = new Uri("TXN/TemplatePriceTypes/", UriKind.Relative) + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<TemplatePriceTypes>();
        }

        /// <summary>
        /// Gets a templatePriceType
        /// </summary>
        /// <param name="templatePriceTypeId">The templatePriceType id.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<TemplatePriceType>> Get(int templatePriceTypeId)
        {
            // The integer id is formatted into the path, so no escaping is needed.
            string uri = new Uri($@"TXN/TemplatePriceTypes/{templatePriceTypeId}", UriKind.Relative).ToString();
            return await restClient.AtUrl(uri).Get<TemplatePriceType>();
        }

        /// <summary>
        /// Create a new templatePriceType
        /// </summary>
        /// <param name="templatePriceType">The template price type to be created.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<TemplatePriceType>> Create(TemplatePriceType templatePriceType)
        {
            string uri = new Uri($@"TXN/TemplatePriceTypes/", UriKind.Relative).ToString();
            // Both generic arguments are TemplatePriceType, so the created item is returned with
            // its server values.
            return await restClient.AtUrl(uri).Post<TemplatePriceType, TemplatePriceType>(templatePriceType);
        }

        /// <summary>
        /// Create a new batch of template price types
        /// </summary>
        /// <param name="templatePriceTypes">The template price types to be created.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<TemplatePriceTypes>> BatchCreate(TemplatePriceTypes templatePriceTypes)
        {
            // The Batch segment creates many price types in one POST, taking and returning a
            // TemplatePriceTypes collection.
            string uri = new Uri($@"TXN/TemplatePriceTypes/Batch/", UriKind.Relative).ToString();
            return await restClient.AtUrl(uri).Post<TemplatePriceTypes, TemplatePriceTypes>(templatePriceTypes);
        }

        /// <summary>
        /// Updates an existing template price type by id. The update must specify all required fields, as if it was a create. Optional fields not included in the request will be blank or reset to default.
        /// </summary>
        /// <param name="templatePriceTypeId">The template price type id to get the template price from.</param>
        /// <param name="templatePriceType">A <see cref="Ralnetor.Service.Contract.TemplatePriceType">TemplatePriceType object.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<TemplatePriceType>> Update(int templatePriceTypeId, TemplatePriceType templatePriceType)
        {
            string uri = new Uri($@"TXN/TemplatePriceTypes/{templatePriceTypeId}", UriKind.Relative).ToString();
            // Update replaces the whole price type; optional fields left out go back to their
            // defaults.
            return await restClient.AtUrl(uri).Put<TemplatePriceType, TemplatePriceType>(templatePriceType);
        }

        /// <summary>
        /// Deletes an existing template price
        /// </summary>
        /// <param name="templatePriceTypeId">The template price id to get the template price from.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<NoResponse>> Delete(int templatePriceTypeId)
        {
            string uri = new Uri($@"TXN/TemplatePriceTypes/{templatePriceTypeId}", UriKind.Relative).ToString();
            // Delete yields NoResponse, so only the status of the result tells success.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
