using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Calls the survey question endpoints directly and awaits each response. URIs here are
    /// relative; the rest client supplies the base URL.
    /// </summary>
    public class SurveyQuestionsFacade
    {
        private IRestClient restClient;
        public SurveyQuestionsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Read every surveyQuestion set up in the system
        /// </summary>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.SurveyQuestions>> GetAll(string modeOfSaleId = "", string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // Every entry is always sent, even an empty modeOfSaleId or a null maintenanceMode.
            // How empty or null values are rendered is up to QueryStringHelper.
            var parameters = new Dictionary<string, object> {
                {"modeOfSaleId", modeOfSaleId },
                {"filter", filter },
                {"maintenanceMode", maintenanceMode }
            };

            // A caller key that matches "modeOfSaleId", "filter" or "maintenanceMode" makes
            // ToDictionary throw ArgumentException. It does not replace the default.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The trailing slash comes before the query string. For example,
            // "ReferenceData/SurveyQuestions/" plus the query built from the parameters.
            var uri = "ReferenceData/SurveyQuestions/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SurveyQuestions>();
        }

        /// <summary>
        /// Fetch the summaries for all the available survey questions
        /// </summary>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.SurveyQuestionSummaries>> GetSummaries()
        {
            // The summary endpoint takes no parameters.
            var uri = "ReferenceData/SurveyQuestions/Summary";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SurveyQuestionSummaries>();
        }
        /// <summary>
        /// Read one surveyQuestion
        /// </summary>
        /// <param name="id">The ID of the item we want to access.</param>
        /// <param name="filter">optional filter, which can be used to limit returned responses to read or read/write modes of sale only</param>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.SurveyQuestion>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // There is no modeOfSaleId for a single question, only filter and maintenanceMode.
            var parameters = new Dictionary<string, object> {
                {"filter", filter },
                {"maintenanceMode", maintenanceMode }
            };

            // Duplicate keys from queryParameters throw here rather than override.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The query string is appended straight after the id.
            var uri = $"ReferenceData/SurveyQuestions/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SurveyQuestion>();
        }
        /// <summary>
        /// Create a new surveyQuestion
        /// </summary>
        /// <param name="data">SurveyQuestion to be saved</param>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.SurveyQuestion>> Create(SurveyQuestion data)
        {
            var uri = "ReferenceData/SurveyQuestions/";
			// The created question is returned in the same SurveyQuestion contract that was
			// posted.
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.SurveyQuestion, Ralnetor.Service.Contract.SurveyQuestion>(data);
        }
        /// <summary>
        /// Update one surveyQuestion
        /// </summary>
        /// <param name="id">The ID of the item we want to access.</param>
        /// <param name="data">SurveyQuestion to be saved</param>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.SurveyQuestion>> Update(int id, SurveyQuestion data)
        {
            var uri = $"ReferenceData/SurveyQuestions/{id}";
			// PUT sends the whole SurveyQuestion. The id in the path picks the record.
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.SurveyQuestion, Ralnetor.Service.Contract.SurveyQuestion>(data);
        }
        /// <summary>
        /// Delete one surveyQuestion
        /// </summary>
        /// <param name="id">The ID of the item we want to access.</param>
		/// <returns></returns>
		public async Task<RestResponse<NoResponse>> Delete(int id)
        {
			var uri = $"ReferenceData/SurveyQuestions/{id}";
			// The delete response carries no body, hence NoResponse.
			return await restClient.AtUrl(uri).Delete();
        }
        /// <summary>
        /// Get the data for dynamic questions (records calculated in the database)
        /// </summary>
        /// <param name="questionId">The ID of the dynamic question</param>
		/// <returns></returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.SurveyQuestionDataItems>> GetDataFor(string questionId = "")
        {
            // questionId goes in the query string, not the path. The default "" still sends the
            // key.
            var parameters = new Dictionary<string, object> {
                {"questionId", questionId }
            };

            // Extra query parameters are not accepted here, unlike GetAll and Get.
            var uri = "ReferenceData/SurveyQuestions/Data/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SurveyQuestionDataItems>();
        }
    }
}
