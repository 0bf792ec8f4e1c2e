using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of SurveyResponsesFacade, returning unsent descriptors.
    /// </summary>
    public class SurveyResponsesFacadeBatch
    {
        private IRestClient restClient;

        public SurveyResponsesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of surveyResponses
        /// </summary>
        /// <param name="orderId">The order id for which to get the survey responses</param>
        /// <returns>No content returned for this request.</returns>
        public Request GetAll(int? orderId = null,
            DependsOnRequests dependsOnRequests = null)
        {
            // dependsOnRequests is copied onto the descriptor as given; null means no ordering
            // constraint.
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            // ContinueOnError false means a failure here is meant to halt the requests that depend
            // on it.
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.SurveyResponses";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("orderId", orderId);
            batchRequest.Content = null;
            batchRequest.Uri = restClient.GetBaseUrl() + @"TXN/SurveyResponses/" + QueryStringHelper.BuildQueryStrings(parameters); 
            return batchRequest;
        }

        /// <summary>
        /// Gets a surveyResponse
        /// </summary>
        /// <param name="surveyResponseId">The surveyResponse id.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Get(int surveyResponseId,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.SurveyResponse";
            batchRequest.Content = null;
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/SurveyResponses/{surveyResponseId}"; 
            return batchRequest;
        }

        /// <summary>
        /// Create a new surveyResponse
        /// </summary>
        /// <param name="surveyResponse">The survey response to be created.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Create(SurveyResponse surveyResponse,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "POST";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.SurveyResponse";
            // The response object is stored as the descriptor content and serialized only when the
            // batch is sent.
            batchRequest.Content = surveyResponse;
            batchRequest.Uri = restClient.GetBaseUrl() + @"TXN/SurveyResponses/"; 
            return batchRequest;
        }

        /// <summary>
        /// Updates an existing survey response by id. The update must specify all required fields, as if it was a create. Optional fields not included in the request will be blank or reset to default.
        /// </summary>
        /// <param name="surveyResponseId">The survey response id to get the survey response from.</param>
        /// <param name="surveyResponse">A <see cref="Ralnetor.Service.Contract.SurveyResponse">SurveyResponse object.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Update(int surveyResponseId, SurveyResponse surveyResponse,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "PUT";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.SurveyResponse";
            // PUT replaces the whole record, so the content must carry every required field.
            batchRequest.Content = surveyResponse;
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/SurveyResponses/{surveyResponseId}"; 
            return batchRequest;
        }

        /// <summary>
        /// Deletes an existing survey response by id.
        /// </summary>
        /// <param name="surveyResponseId">The survey response id to get the survey response from.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Delete(int surveyResponseId,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "DELETE";
            // No body is expected back from a delete, hence NoResponse.
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            batchRequest.Content = null;
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/SurveyResponses/{surveyResponseId}"; 
            return batchRequest;
        }
    }
}
