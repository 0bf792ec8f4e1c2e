/*
 * Builds batch request descriptors for account endpoints without sending anything. Each method
 * fills a Contract.Request with the body, HTTP verb, dependency list and expected response type
 * name, then sets Uri from the client's base URL plus a CRM/Accounts route. The stored client is
 * used only through GetBaseUrl(), so the returned objects still have to be submitted elsewhere.
 * Create builders POST a typed body and update builders PUT one. Get, GetAll and DeleteAccount
 * send no body and carry their inputs in the path or query string.
 */
using System;
using System.Collections.Generic;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// This is a facade for Account specific APIs
    /// </summary>
    public class AccountsFacadeBatch
    {
        /// <summary>
        /// Held only to read the base URL when each request's Uri is composed; no request is
        /// executed through it in this class.
        /// </summary>
        private IRestClient restClient;
        public AccountsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Describes a POST of a card-number account; dependsOnRequests is stored as given, so
        /// leaving it out stores null.
        /// </summary>
        public Contract.Request CreateCardNumberAccount(Contract.CreateCardNumberAccountRequest request, Contract.DependsOnRequests dependsOnRequests = null)
        {
            // Id is 0 and ContinueOnError is false in every builder of this class.
            // ReturnTypeString names the response type as a full type name string rather than as a
            // generic argument.
            var customRequest = new Contract.Request()
            {
                Content = request,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountResponse"
            };
            // The route is appended with no separator, so the Uri is well formed only when
            // GetBaseUrl() ends in '/'. For example, a base of 'host/api/' gives
            // 'host/api/CRM/Accounts/CardNumber'.
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Accounts/CardNumber";
            return customRequest;
        }
        /// <summary>
        /// Same shape as CreateCardNumberAccount, but it posts the encrypted-card request body to
        /// the encrypted-card route and still expects AccountResponse.
        /// </summary>
        public Contract.Request CreateVantivEncryptedCardAccount(Contract.CreateVantivEncryptedCardAccountRequest request, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = request,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountResponse"
            };
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Accounts/VantivEncryptedCard";
            return customRequest;
        }
        /// <summary>
        /// Only the Content type and the final route segment differ from the other create builders.
        /// </summary>
        public Contract.Request CreateDirectDebitAccount(Contract.CreateDirectDebitAccountRequest request, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = request,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountResponse"
            };
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Accounts/DirectDebit";
            return customRequest;
        }
        /// <summary>
        /// The route segment is upper-case 'SEPA' although the method name uses 'Sepa';
        /// UpdateSepaAccount uses the same segment.
        /// </summary>
        public Contract.Request CreateSepaAccount(Contract.CreateSepaAccountRequest request, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = request,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountResponse"
            };
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Accounts/SEPA";
            return customRequest;
        }
        /// <summary>
        /// Builds a body-less DELETE with the id in the path and both optional values in the query
        /// string; the expected response type is NoResponse.
        /// </summary>
        public Contract.Request DeleteAccount(int accountId, string transactionOrigin, bool? overrideDeleteProtection = null, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // Both entries are added even when transactionOrigin is null or
            // overrideDeleteProtection is left unset; BuildQueryStrings decides how null entries
            // are rendered.
            var queryParams = new Dictionary<string, object>{{"transactionOrigin", transactionOrigin},{"overrideDeleteProtection", overrideDeleteProtection}};
            // The query text follows the id directly, so accountId 42 gives '...CRM/Accounts/42'
            // followed by whatever BuildQueryStrings returns.
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Accounts/{accountId}" +  QueryStringHelper.BuildQueryStrings(queryParams);
            return customRequest;
        }
        /// <summary>
        /// constituentId is required, while the type filter and the two include flags are nullable.
        /// The response type is the plural AccountsResponse.
        /// </summary>
        public Contract.Request GetAll(int constituentId, int? accountTypeId = null, bool? includeInactive = null, bool? includeAffiliates = null, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountsResponse"
            };
            var queryParams = new Dictionary<string, object>{{"constituentId", constituentId},{"accountTypeId", accountTypeId},{"includeInactive", includeInactive},{"includeAffiliates", includeAffiliates}};
            // Unlike the single-account routes, the query text here follows a trailing slash:
            // '...CRM/Accounts/' plus the query.
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Accounts/" + QueryStringHelper.BuildQueryStrings(queryParams);
            return customRequest;
        }
        public Contract.Request Get(int accountId, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountResponse"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Accounts/{accountId}";
            return customRequest;
        }
        /// <summary>
        /// The account id comes before the kind segment, so 42 gives
        /// '...CRM/Accounts/42/CardNumber'.
        /// </summary>
        public Contract.Request UpdateCardNumberAccount(int accountId, Contract.UpdateCardNumberAccountRequest request, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = request,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountResponse"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Accounts/{accountId}/CardNumber";
            return customRequest;
        }
        /// <summary>
        /// Same as UpdateCardNumberAccount, but the route ends in '/DirectDebit'.
        /// </summary>
        public Contract.Request UpdateDirectDebitAccount(int accountId, Contract.UpdateDirectDebitAccountRequest request, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = request,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountResponse"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Accounts/{accountId}/DirectDebit";
            return customRequest;
        }
        public Contract.Request UpdateSepaAccount(int accountId, Contract.UpdateSepaAccountRequest request, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = request,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.AccountResponse"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Accounts/{accountId}/SEPA";
            return customRequest;
        }
    }
}
