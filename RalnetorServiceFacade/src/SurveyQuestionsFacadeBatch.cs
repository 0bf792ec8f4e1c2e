using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch counterpart of SurveyQuestionsFacade. Each method returns a Request that can depend on
    /// earlier requests through DependsOnRequests. Nothing is sent here.
    /// </summary>
    public class SurveyQuestionsFacadeBatch
    {
        private IRestClient restClient;
        public SurveyQuestionsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Read every surveyQuestion set up in the system
        /// </summary>
		/// <returns></returns>
		public Request GetAll(string modeOfSaleId = "", string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Id is always 0 and ContinueOnError is always false. ReturnTypeString must stay equal
            // to the full name of the contract type expected back.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SurveyQuestions", Content = null };
            // These are the same three defaults as the direct GetAll. Each is always included,
            // even when empty or null.
            var parameters = new Dictionary<string, object> {
                {"modeOfSaleId", modeOfSaleId },
                {"filter", filter },
                {"maintenanceMode", maintenanceMode }
            };

            // A caller key that repeats one of the three defaults throws ArgumentException from
            // ToDictionary.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The Uri is absolute because the base URL is prefixed here. The direct facade leaves
            // that to the rest client.
            r.Uri = restClient.GetBaseUrl() + "ReferenceData/SurveyQuestions/" + QueryStringHelper.BuildQueryStrings(parameters);
		    
			return r;
        }
        /// <summary>
        /// Fetch the summaries for all the available survey questions
        /// </summary>
		/// <returns></returns>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            // This request has no query string, so the Uri is constant apart from the base URL.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SurveyQuestionSummaries", Content = null };

            r.Uri = restClient.GetBaseUrl() + "ReferenceData/SurveyQuestions/Summary";
		    
			return r;
        }
        /// <summary>
        /// Read one surveyQuestion
        /// </summary>
        /// <param name="id">The ID of the item we want to access.</param>
        /// <param name="filter">optional filter, which can be used to limit returned responses to read or read/write modes of sale only</param>
		/// <returns></returns>
		public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // It reads a single SurveyQuestion. Only filter and maintenanceMode are sent by
            // default.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SurveyQuestion", Content = null };
            var parameters = new Dictionary<string, object> {
                {"filter", filter },
                {"maintenanceMode", maintenanceMode }
            };

            // Repeating "filter" or "maintenanceMode" in queryParameters throws instead of
            // overriding.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string follows the id with no separating slash.
            r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SurveyQuestions/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
		    
			return r;
        }
        /// <summary>
        /// Create a new surveyQuestion
        /// </summary>
        /// <param name="data">SurveyQuestion to be saved</param>
		/// <returns></returns>
		public Request Create(SurveyQuestion data, DependsOnRequests dependsOnRequests = null)
        {
            // The question is carried as Content and serialized with the batch.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.SurveyQuestion", Content = data };

            r.Uri = restClient.GetBaseUrl() + "ReferenceData/SurveyQuestions/";

 
			return r;
        }
        /// <summary>
        /// Update one surveyQuestion
        /// </summary>
        /// <param name="id">The ID of the item we want to access.</param>
        /// <param name="data">SurveyQuestion to be saved</param>
		/// <returns></returns>
		public Request Update(int id, SurveyQuestion data, DependsOnRequests dependsOnRequests = null)
        {
            // The full SurveyQuestion replaces the record named by id.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.SurveyQuestion", Content = data };

            r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SurveyQuestions/{id}";

 
			return r;
        }
        /// <summary>
        /// Delete one surveyQuestion
        /// </summary>
        /// <param name="id">The ID of the item we want to access.</param>
		/// <returns></returns>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // There is no body to read back, so the return type is NoResponse.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse", Content = null };
		    r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/SurveyQuestions/{id}";
			return r;
        }
        /// <summary>
        /// Get the data for dynamic questions (records calculated in the database)
        /// </summary>
        /// <param name="questionId">The ID of the dynamic question</param>
		/// <returns></returns>
		public Request GetDataFor(string questionId = "", DependsOnRequests dependsOnRequests = null)
        {
            // There is no queryParameters argument, so questionId is the only query value sent.
            var r = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.SurveyQuestionDataItems", Content = null };
            var parameters = new Dictionary<string, object> {
                {"questionId", questionId }
            };
            // The "Data/" path keeps its trailing slash before the query string.
            r.Uri = restClient.GetBaseUrl() + "ReferenceData/SurveyQuestions/Data/" + QueryStringHelper.BuildQueryStrings(parameters);
		    
			return r;
        }
    }
}
