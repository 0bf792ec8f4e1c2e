using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Updates members records based on emails that have been clicked
    /// </summary>
    public class EmailResponsesFacade
    {
        private IRestClient restClient;
        public EmailResponsesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Updates the appeal on a member"s record
        /// </summary>
        /// <param name="request">Body</param>
        public async Task<RestResponse<NoResponse>> UpdateAppeal(EmailPromotionUpdateRequest request)
        {
            var uri = $"TXN/EmailResponses/";
            // A POST with a body and no response payload.
            var response = await restClient.AtUrl(uri).Post<EmailPromotionUpdateRequest, NoResponse>(request);

            return response;
        }
    }
}
