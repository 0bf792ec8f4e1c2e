using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Immediate-call facade for survey responses; all paths are relative to the rest client's base
    /// address.
    /// </summary>
    public class SurveyResponsesFacade
    {
        private IRestClient restClient;

        public SurveyResponsesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of surveyResponses
        /// </summary>
        /// <param name="orderId">The order id for which to get the survey responses</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<SurveyResponses>> GetAll(int? orderId = null)
        {
            // A null orderId is still added; whether it appears in the query is up to
            // QueryStringHelper, and without it the list is unfiltered.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("orderId", orderId);
            string uri = new Uri("TXN/SurveyResponses/", UriKind.Relative) + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<SurveyResponses>();
        }

        /// <summary>
        /// Gets a surveyResponse
        /// </summary>
        /// <param name="surveyResponseId">The surveyResponse id.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<SurveyResponse>> Get(int surveyResponseId)
        {
            // Wrapping the path in a relative Uri and calling ToString gives back the same path
            // text for an integer id.
            string uri = new Uri($@"TXN/SurveyResponses/{surveyResponseId}", UriKind.Relative).ToString();
            return await restClient.AtUrl(uri).Get<SurveyResponse>();
        }

        /// <summary>
        /// Create a new surveyResponse
        /// </summary>
        /// <param name="surveyResponse">The survey response to be created.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<SurveyResponse>> Create(SurveyResponse surveyResponse)
        {
            string uri = new Uri($@"TXN/SurveyResponses/", UriKind.Relative).ToString();
            // Post takes the request type and the expected response type; both are SurveyResponse
            // here, so the created record comes back.
            return await restClient.AtUrl(uri).Post<SurveyResponse, SurveyResponse>(surveyResponse);
        }

        /// <summary>
        /// Updates an existing survey response by id. The update must specify all required fields, as if it was a create. Optional fields not included in the request will be blank or reset to default.
        /// </summary>
        /// <param name="surveyResponseId">The survey response id to get the survey response from.</param>
        /// <param name="surveyResponse">A <see cref="Ralnetor.Service.Contract.SurveyResponse">SurveyResponse object.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<SurveyResponse>> Update(int surveyResponseId, SurveyResponse surveyResponse)
        {
            string uri = new Uri($@"TXN/SurveyResponses/{surveyResponseId}", UriKind.Relative).ToString();
            // Update is a full replace: optional fields left out of the body are reset on the
            // server, so send the whole record.
            return await restClient.AtUrl(uri).Put<SurveyResponse, SurveyResponse>(surveyResponse);
        }

        /// <summary>
        /// Deletes an existing survey response by id.
        /// </summary>
        /// <param name="surveyResponseId">The survey response id to get the survey response from.</param>
        /// <returns>A 200 status code and the response. See documentation for the response schema. Errors can occur, e.g. formatting errors in the json request body, please consult documentation for error codes and their explanations.</returns>
        public async Task<RestResponse<NoResponse>> Delete(int surveyResponseId)
        {
            string uri = new Uri($@"TXN/SurveyResponses/{surveyResponseId}", UriKind.Relative).ToString();
            // Delete returns NoResponse, so callers should check only the status of the result.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
