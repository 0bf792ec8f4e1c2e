using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of TemplatePricesFacade; like it, it offers no delete.
    /// </summary>
    public class TemplatePricesFacadeBatch
    {
        private IRestClient restClient;

        public TemplatePricesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of templatePrices
        /// </summary>
        /// <param name="templateId">Id of the template to which the price belongs.</param>
        /// <returns>No content returned for this request.</returns>
        public Request GetAll(int? templateId = null,
            DependsOnRequests dependsOnRequests = null)
        {
            // Each call returns a fresh descriptor with Id 0; ids for dependencies are set by the
            // caller.
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.TemplatePrices";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("templateId", templateId);
            batchRequest.Content = null;
            // The query string follows the trailing slash of the collection route.
            batchRequest.Uri = restClient.GetBaseUrl() + @"TXN/TemplatePrices/" + QueryStringHelper.BuildQueryStrings(parameters); 
            return batchRequest;
        }

        /// <summary>
        /// Gets a templatePrice
        /// </summary>
        /// <param name="templatePriceId">The templatePrice id.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Get(int templatePriceId,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.TemplatePrice";
            batchRequest.Content = null;
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/TemplatePrices/{templatePriceId}"; 
            return batchRequest;
        }

        /// <summary>
        /// Create a new templatePrice
        /// </summary>
        /// <param name="templatePrice">The template price to be created.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Create(TemplatePrice templatePrice,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "POST";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.TemplatePrice";
            // The price object becomes the request body when the batch is sent.
            batchRequest.Content = templatePrice;
            batchRequest.Uri = restClient.GetBaseUrl() + @"TXN/TemplatePrices/"; 
            return batchRequest;
        }

        /// <summary>
        /// Create a new batch of template prices
        /// </summary>
        /// <param name="templatePrices">The template prices to be created.</param>
        /// <returns>No content returned for this request.</returns>
        public Request BatchCreate(TemplatePrices templatePrices,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "POST";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.TemplatePrices";
            // BatchCreate names TemplatePrices as its return type, matching the collection sent as
            // content.
            batchRequest.Content = templatePrices;
            batchRequest.Uri = restClient.GetBaseUrl() + @"TXN/TemplatePrices/Batch/"; 
            return batchRequest;
        }

        /// <summary>
        /// Updates an existing template price by id. The update must specify all required fields, as if it was a create. Optional fields not included in the request will be blank or reset to default.
        /// </summary>
        /// <param name="templatePriceId">The template price id to get the template price from.</param>
        /// <param name="templatePrice">A <see cref="Ralnetor.Service.Contract.TemplatePrice">TemplatePrice object.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Update(int templatePriceId, TemplatePrice templatePrice,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "PUT";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.TemplatePrice";
            // PUT replaces the price at this id; fields not included are reset.
            batchRequest.Content = templatePrice;
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/TemplatePrices/{templatePriceId}"; 
            return batchRequest;
        }
    }
}
