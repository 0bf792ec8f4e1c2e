using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of TemplatePriceTypesFacade, building one unsent descriptor per call.
    /// </summary>
    public class TemplatePriceTypesFacadeBatch
    {
        private IRestClient restClient;

        public TemplatePriceTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of templatePriceTypes
        /// </summary>
        /// <param name="templateId">Id of the template to which the price type belongs.</param>
        /// <returns>No content returned for this request.</returns>
        public Request GetAll(int? templateId = null,
            DependsOnRequests dependsOnRequests = null)
        {
            // Only a descriptor is built here; the GET runs when the batch is submitted.
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            // Id stays 0 unless the caller sets it before the batch is sent.
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.TemplatePriceTypes";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("templateId", templateId);
            batchRequest.Content = null;
            // The collection route keeps its trailing slash before the query string.
            batchRequest.Uri = restClient.GetBaseUrl() + @"TXN/TemplatePriceTypes/" + QueryStringHelper.BuildQueryStrings(parameters); 
            return batchRequest;
        }

        /// <summary>
        /// Gets a templatePriceType
        /// </summary>
        /// <param name="templatePriceTypeId">The templatePriceType id.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Get(int templatePriceTypeId,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.TemplatePriceType";
            batchRequest.Content = null;
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/TemplatePriceTypes/{templatePriceTypeId}"; 
            return batchRequest;
        }

        /// <summary>
        /// Create a new templatePriceType
        /// </summary>
        /// <param name="templatePriceType">The template price type to be created.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Create(TemplatePriceType templatePriceType,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "POST";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.TemplatePriceType";
            batchRequest.Content = templatePriceType;
            batchRequest.Uri = restClient.GetBaseUrl() + @"TXN/TemplatePriceTypes/"; 
            return batchRequest;
        }

        /// <summary>
        /// Create a new batch of template price types
        /// </summary>
        /// <param name="templatePriceTypes">The template price types to be created.</param>
        /// <returns>No content returned for this request.</returns>
        public Request BatchCreate(TemplatePriceTypes templatePriceTypes,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "POST";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.TemplatePriceTypes";
            // The collection is sent whole as one body to the Batch route.
            batchRequest.Content = templatePriceTypes;
            batchRequest.Uri = restClient.GetBaseUrl() + @"TXN/TemplatePriceTypes/Batch/"; 
            return batchRequest;
        }

        /// <summary>
        /// Updates an existing template price type by id. The update must specify all required fields, as if it was a create. Optional fields not included in the request will be blank or reset to default.
        /// </summary>
        /// <param name="templatePriceTypeId">The template price type id to get the template price from.</param>
        /// <param name="templatePriceType">A <see cref="Ralnetor.Service.Contract.TemplatePriceType">TemplatePriceType object.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Update(int templatePriceTypeId, TemplatePriceType templatePriceType,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "PUT";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.TemplatePriceType";
            // PUT is a full replace of the price type at this id.
            batchRequest.Content = templatePriceType;
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/TemplatePriceTypes/{templatePriceTypeId}"; 
            return batchRequest;
        }

        /// <summary>
        /// Deletes an existing template price
        /// </summary>
        /// <param name="templatePriceTypeId">The template price id to get the template price from.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Delete(int templatePriceTypeId,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "DELETE";
            // No body comes back from delete, hence NoResponse.
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            batchRequest.Content = null;
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/TemplatePriceTypes/{templatePriceTypeId}"; 
            return batchRequest;
        }
    }
}
