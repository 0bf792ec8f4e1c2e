/*
 * Sends ModeOfSaleSurveyQuestions REST calls straight away and returns each typed response: list,
 * fetch, create, update and delete. Every method forms a path relative to the client's base URL
 * and awaits restClient.AtUrl followed by the verb call. Only GetAll takes a filter, which it
 * turns into a query string with QueryStringHelper.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ModeOfSaleSurveyQuestionsFacade
    {
        private IRestClient restClient;

        public ModeOfSaleSurveyQuestionsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// modeOfSaleId is the only filter. Leaving it null still puts the key in the dictionary,
        /// and the helper decides whether it appears in the query.
        /// </summary>
        public async Task<RestResponse<ModeOfSaleSurveyQuestions>> GetAll(
            int? modeOfSaleId = default(int?))
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                {@"modeOfSaleId", modeOfSaleId}
            };
            // The path keeps its trailing slash, and the helper's output follows with no
            // separator.
            string uri = "TXN/ModeOfSaleSurveyQuestions/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<ModeOfSaleSurveyQuestions>();
        }        
        
        
        public async Task<RestResponse<ModeOfSaleSurveyQuestion>> Get(int modeOfSaleSurveyQuestionId)
        {
            // Question 12 gives "TXN/ModeOfSaleSurveyQuestions/12", relative to the client's base
            // URL.
            var uri = $"TXN/ModeOfSaleSurveyQuestions/{modeOfSaleSurveyQuestionId}";
            return await restClient.AtUrl(uri).Get<ModeOfSaleSurveyQuestion>();
        }        
        
        
        public async Task<RestResponse<ModeOfSaleSurveyQuestion>> Create(ModeOfSaleSurveyQuestion modeOfSaleSurveyQuestion)
        {
            var uri = $"TXN/ModeOfSaleSurveyQuestions/";
            // The body and the response use the same contract type, ModeOfSaleSurveyQuestion.
            return await restClient.AtUrl(uri).Post<ModeOfSaleSurveyQuestion, ModeOfSaleSurveyQuestion>(modeOfSaleSurveyQuestion);
        }        
        
        
        public async Task<RestResponse<ModeOfSaleSurveyQuestion>> Update(int modeOfSaleSurveyQuestionId, ModeOfSaleSurveyQuestion modeOfSaleSurveyQuestion)
        {
            var uri = $"TXN/ModeOfSaleSurveyQuestions/{modeOfSaleSurveyQuestionId}";
            // The path id and the body are supplied separately and nothing checks that they agree.
            return await restClient.AtUrl(uri).Put<ModeOfSaleSurveyQuestion, ModeOfSaleSurveyQuestion>(modeOfSaleSurveyQuestion);
        }        
        
        
        public async Task<RestResponse<NoResponse>> Delete(int modeOfSaleSurveyQuestionId)
        {
            var uri = $"TXN/ModeOfSaleSurveyQuestions/{modeOfSaleSurveyQuestionId}";
            // The awaited Delete yields RestResponse<NoResponse>, and the method returns it
            // unchanged.
            return await restClient.AtUrl(uri).Delete();
        }        
        
    }
}
