/*
 * Builds, without sending, Request descriptions for the same five email endpoints that
 * EmailsFacade calls directly. Each method fills a new Request with the body as Content and an
 * absolute URI made by prefixing the client's base URL. It sets POST as the method, names the
 * NoResponse type as a string, and attaches an optional set of prerequisite requests. The client
 * is only asked for its base URL, at the moment each Request is built.
 */
using System;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
    public class EmailsFacadeBatch
    {
        /// <summary>
        /// Used here only for GetBaseUrl; nothing in this class sends through it.
        /// </summary>
        private IRestClient restClient;

        public EmailsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// dependsOnRequests defaults to null and is copied into DependsOnRequests unchanged when
        /// the caller names no prerequisites.
        /// </summary>
        public Ralnetor.Service.Contract.Request Send(Ralnetor.Service.Contract.EmailSendRequest request, DependsOnRequests dependsOnRequests = null)
        {
            // Every call returns a fresh Request, and all five methods give it Id 0 and
            // ContinueOnError false. The path is appended straight onto GetBaseUrl's result with
            // no separator added, so the base must end with a slash for the two parts to join.
            return new Ralnetor.Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = request,
                Uri = this.restClient.GetBaseUrl() + "Emails/Send",
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
        }

        public Ralnetor.Service.Contract.Request SendOrderConfirmation(int orderId, Ralnetor.Service.Contract.SendTemplateEmailRequest request, DependsOnRequests dependsOnRequests = null)
        {
            // As in EmailsFacade, orderId 42 gives the path "Emails/OrderConfirmation/42/Send"
            // after the base URL.
            return new Ralnetor.Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = request,
                Uri = this.restClient.GetBaseUrl() + $"Emails/OrderConfirmation/{orderId}/Send",
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
        }

        public Ralnetor.Service.Contract.Request SendLoginCredentials(string loginId, Ralnetor.Service.Contract.SendTemplateEmailRequest request, DependsOnRequests dependsOnRequests = null)
        {
            // loginId is joined verbatim, so "abc" produces
            // ".../Emails/LoginCredentials/abc/Send"; a null id leaves an empty segment.
            return new Ralnetor.Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = request,
                Uri = this.restClient.GetBaseUrl() + "Emails/LoginCredentials/" + loginId + "/Send",
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
        }

        public Ralnetor.Service.Contract.Request SendConstituentInfo(string constituentId, Ralnetor.Service.Contract.SendTemplateEmailRequest request, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = request,
                Uri = this.restClient.GetBaseUrl() + "Emails/ConstituentInfo/" + constituentId + "/Send",
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
        }

        public Ralnetor.Service.Contract.Request SendTickets(string orderId, Ralnetor.Service.Contract.SendTicketTemplateEmailRequest request, DependsOnRequests dependsOnRequests = null)
        {
            // SendTickets takes its order id as a string, unlike SendOrderConfirmation's int, and
            // joins it verbatim, so "A1" gives "Emails/Orders/A1/Tickets/Send".
            return new Ralnetor.Service.Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Content = request,
                Uri = this.restClient.GetBaseUrl() + "Emails/Orders/" + orderId + "/Tickets/Send",
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
        }

    }

}
