/*
 * Posts email-sending requests to the service through the IRestClient given at construction, with
 * one method for each endpoint. Each method builds a relative path, sometimes with an identifier
 * inserted, and passes it to AtUrl. It then awaits a POST typed with the request body and
 * NoResponse, and returns the wrapped response unchanged. No method checks or transforms its
 * arguments before the call.
 */
using System;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
    public class EmailsFacade
    {
        /// <summary>
        /// Set once by the constructor and read by every send method.
        /// </summary>
        private IRestClient restClient;

        public EmailsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<NoResponse>> Send(Ralnetor.Service.Contract.EmailSendRequest request)
        {
            string uri = "Emails/Send";
            return await this.restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.EmailSendRequest, NoResponse>(request);
        }

        public async Task<RestResponse<NoResponse>> SendOrderConfirmation(int orderId, Ralnetor.Service.Contract.SendTemplateEmailRequest request)
        {
            // The int is formatted into the path, so orderId 42 gives
            // "Emails/OrderConfirmation/42/Send".
            string uri = $"Emails/OrderConfirmation/{orderId}/Send";
            return await this.restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.SendTemplateEmailRequest, NoResponse>(request);
        }

        public async Task<RestResponse<NoResponse>> SendLoginCredentials(string loginId, Ralnetor.Service.Contract.SendTemplateEmailRequest request)
        {
            // The id is joined as given, with no encoding. "abc" gives
            // "Emails/LoginCredentials/abc/Send", and a null id leaves an empty segment, giving
            // "Emails/LoginCredentials//Send".
            string uri = "Emails/LoginCredentials/" + loginId + "/Send";
            return await this.restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.SendTemplateEmailRequest, NoResponse>(request);
        }

        public async Task<RestResponse<NoResponse>> SendConstituentInfo(string constituentId, Ralnetor.Service.Contract.SendTemplateEmailRequest request)
        {
            string uri = "Emails/ConstituentInfo/" + constituentId + "/Send";
            return await this.restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.SendTemplateEmailRequest, NoResponse>(request);
        }

        public async Task<RestResponse<NoResponse>> SendTickets(string orderId, Ralnetor.Service.Contract.SendTicketTemplateEmailRequest request)
        {
            string uri = "Emails/Orders/" + orderId + "/Tickets/Send";
            return await this.restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.SendTicketTemplateEmailRequest, NoResponse>(request);
        }

    }

}
