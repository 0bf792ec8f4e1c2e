/*
 * Produces Contract.Request descriptors for the same CRM/Actions routes that ActionsFacade calls,
 * so they can be sent later as part of a batch. No method here performs a network call. Each
 * descriptor records the verb, optional body, dependsOnRequests list and response type name as a
 * string. Its Uri is made by prefixing restClient.GetBaseUrl() to the route.
 */
using System;
using System.Collections.Generic;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// This is a facade for Action specific APIs
    /// </summary>
    public class ActionsFacadeBatch
    {
        /// <summary>
        /// Used only for GetBaseUrl() when each descriptor's Uri is composed.
        /// </summary>
        private IRestClient restClient;
        public ActionsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Takes the same parameters as ActionsFacade.GetAll plus the optional dependency list;
        /// ReturnTypeString 'IssueActions' matches the generic type used there.
        /// </summary>
        public Contract.Request GetAll(int constituentId, int? issueId = null, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.IssueActions"
            };
            var queryParams = new Dictionary<string, object>{{"constituentId", constituentId},{"issueId", issueId}};
            // Base URL and route are joined without a separator. A base of 'host/api/' yields
            // 'host/api/CRM/Actions/' followed by the query text from BuildQueryStrings.
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Actions/" + QueryStringHelper.BuildQueryStrings(queryParams);
            return customRequest;
        }
        public Contract.Request Get(int issueActionId, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.IssueAction"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Actions/{issueActionId}";
            return customRequest;
        }
        /// <summary>
        /// issueAction becomes the Content as given; Id and ContinueOnError keep the same fixed
        /// values, 0 and false, as every builder here.
        /// </summary>
        public Contract.Request Create(Ralnetor.Service.Contract.IssueAction issueAction, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = issueAction,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.IssueAction"
            };
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Actions/";
            return customRequest;
        }
        public Contract.Request Update(int actionId, Ralnetor.Service.Contract.IssueAction issueAction, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = issueAction,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.IssueAction"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Actions/{actionId}";
            return customRequest;
        }
        /// <summary>
        /// Carries no body and names NoResponse, matching the RestResponse&lt;NoResponse&gt;
        /// returned by ActionsFacade.Delete.
        /// </summary>
        public Contract.Request Delete(int actionId, Contract.DependsOnRequests dependsOnRequests = null)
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
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Actions/{actionId}";
            return customRequest;
        }
    }
}
