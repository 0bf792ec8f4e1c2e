/*
 * Builds unsent Request descriptors for the ModeOfSaleSurveyQuestions resource, one for each call
 * in ModeOfSaleSurveyQuestionsFacade, so that several can run later as a group. Each builder sets
 * the fixed fields (Id 0, ContinueOnError false, the verb and the type name as text), sets Content
 * to the entity or null, and forms an absolute Uri from the client's base URL. GetAll appends the
 * optional mode-of-sale filter as a query string.
 */
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ModeOfSaleSurveyQuestionsFacadeBatch
    {
        private IRestClient restClient;

        public ModeOfSaleSurveyQuestionsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Both parameters default to null. An unfiltered list request with dependencies therefore
        /// needs dependsOnRequests passed by name.
        /// </summary>
        public Request GetAll(int? modeOfSaleId = default(int?), DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleSurveyQuestions",
            };
            // Content is cleared because a GET carries no body.
            request.Content = null;
                       // There is one key, the same as in the sending facade's GetAll; it is added
                       // even when the value is null.
                       Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                {@"modeOfSaleId", modeOfSaleId}
            };
            // The Uri is absolute: base "X/" with helper output Q gives
            // "X/TXN/ModeOfSaleSurveyQuestions/Q". The base must supply the slash that joins the
            // parts.
            request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleSurveyQuestions/" + QueryStringHelper.BuildQueryStrings(parameters);
            
            return request;
        }        
        
        public Request Get(int modeOfSaleSurveyQuestionId, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleSurveyQuestion",
            };
            request.Content = null;
                // Question 12 gives the base URL followed by "TXN/ModeOfSaleSurveyQuestions/12".
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleSurveyQuestions/{modeOfSaleSurveyQuestionId}";
            
            return request;
        }        
        
        public Request Create(ModeOfSaleSurveyQuestion modeOfSaleSurveyQuestion, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleSurveyQuestion",
            };
            // The question object becomes the body and is posted to the collection path, so no id
            // appears in the Uri.
            request.Content = modeOfSaleSurveyQuestion;
            
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleSurveyQuestions/";
            
            return request;
        }        
        
        public Request Update(int modeOfSaleSurveyQuestionId, ModeOfSaleSurveyQuestion modeOfSaleSurveyQuestion, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleSurveyQuestion",
            };
            // The argument id goes into the path, and the entity is sent whole as the body.
            request.Content = modeOfSaleSurveyQuestion;
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleSurveyQuestions/{modeOfSaleSurveyQuestionId}";
            
            return request;
        }        
        
        /// <summary>
        /// Delete clears Content and names NoResponse, because the server returns no entity.
        /// </summary>
        public Request Delete(int modeOfSaleSurveyQuestionId, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
            };
            request.Content = null;
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleSurveyQuestions/{modeOfSaleSurveyQuestionId}";
            
            return request;
        }        
        
    }
}
