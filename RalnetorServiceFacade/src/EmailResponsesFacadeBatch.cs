using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Updates members records based on emails that have been clicked
    /// </summary>
    public class EmailResponsesFacadeBatch
    {
        private IRestClient restClient;
        public EmailResponsesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Updates the appeal on a member"s record
        /// </summary>
        /// <param name="request">Body</param>
        /// <param name="dependsOnRequests"></param>
        public Request UpdateAppeal(EmailPromotionUpdateRequest request, DependsOnRequests dependsOnRequests = null)
        {
            // The leading underscore avoids shadowing the request parameter, which is the body.
            var _request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            _request.Content = request;
            _request.Uri = restClient.GetBaseUrl() + $"TXN/EmailResponses/";
            return _request;
        }
    }
}
