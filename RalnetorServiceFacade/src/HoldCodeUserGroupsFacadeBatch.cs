using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Batch form of the hold code user group calls; each method only builds a Request with an
    /// absolute URI and sends nothing.
    /// </summary>
    public class HoldCodeUserGroupsFacadeBatch
    {
        private IRestClient restClient;
        
        public HoldCodeUserGroupsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Returns all hold code user groups, filtered or unfiltered..
        /// </summary>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <param name="userGroup">Filter on user group.</param>
        /// <param name="holdCode">Filter on hold code.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to get all hold code user groups.
        /// 
        /// Query params:
        /// <param name="userGroup">Filter on user group.</param>
        /// <param name="holdCode">Filter on hold code.</param>
        /// 
        /// Output values:
        /// <cref name="HoldCodeUserGroups.HoldCodeUserGroups"/>
        /// </returns> 
        public Request GetAll(string userGroup = "" , int? holdCode = null, DependsOnRequests dependsOnRequests = null)
        {
            // Every step is built with Id 0 and ContinueOnError false, so this class never gives a
            // step its own batch ID.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.HoldCodeUserGroups"};
            
            request.Content = null;
            
             // Both filters are passed on even when empty or null, and the helper decides what
             // reaches the URI.
             Dictionary<string, Object> parameters = new Dictionary<string, object>()
            {
                { "userGroup", userGroup },
                { "holdCode", holdCode },
            };

            // The base URL is fixed into the URI here, unlike the direct facade, because a batch
            // step has no client to resolve a relative path later.
            String uri = $"{restClient.GetBaseUrl()}TXN/HoldCodeUserGroups/" + QueryStringHelper.BuildQueryStrings(parameters);

            request.Uri = uri;
            
            return request;
        }

        /// <summary>
        /// Returns the specified hold code user group.
        /// </summary>
        /// <param name="holdCodeUserGroupId">Hold code user group identifier.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to get the specified hold code user group.
        /// 
        /// 
        /// Output values:
        /// <cref name="HoldCodeUserGroups.HoldCodeUserGroup"/>
        /// </returns> 
        public Request Get(int holdCodeUserGroupId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.HoldCodeUserGroup"};
            
            request.Content = null;
            
            // The ID is placed into the path as given, with no range check on this side.
            request.Uri = $"{restClient.GetBaseUrl()}TXN/HoldCodeUserGroups/{holdCodeUserGroupId}";
            
            return request;
        }

        /// <summary>
        /// Returns all hold code user groups (summary), filtered or unfiltered..
        /// </summary>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <param name="userGroup">Filter on user group.</param>
        /// <param name="holdCode">Filter on hold code.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to get all hold code user groups (summary).
        /// 
        /// Query params:
        /// <param name="userGroup">Filter on user group.</param>
        /// <param name="holdCode">Filter on hold code.</param>
        /// 
        /// Output values:
        /// <cref name="HoldCodeUserGroups.HoldCodeUserGroupSummaries"/>
        /// </returns> 
        public Request GetSummaries(string userGroup = "" , int? holdCode = null, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.HoldCodeUserGroupSummaries"};
            
            request.Content = null;
            
             Dictionary<string, Object> parameters = new Dictionary<string, object>()
            {
                { "userGroup", userGroup },
                { "holdCode", holdCode },
            };

            // Summary is joined straight to the query string with no slash, the same as in the
            // direct facade.
            String uri = $"{restClient.GetBaseUrl()}TXN/HoldCodeUserGroups/Summary" + QueryStringHelper.BuildQueryStrings(parameters);

            request.Uri = uri;
            
            return request;
        }

        /// <summary>
        /// Returns the specified hold code user group (summary).
        /// </summary>
        /// <param name="holdCodeUserGroupId">Hold code user group identifier.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to get the specified hold code user group (summary).
        /// 
        /// 
        /// Output values:
        /// <cref name="HoldCodeUserGroups.HoldCodeUserGroupSummary"/>
        /// </returns> 
        public Request GetSummary(int holdCodeUserGroupId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.HoldCodeUserGroupSummary"};
            
            request.Content = null;
            
            // Summary comes before the ID, matching the direct GetSummary route.
            request.Uri = $"{restClient.GetBaseUrl()}TXN/HoldCodeUserGroups/Summary/{holdCodeUserGroupId}";
            
            return request;
        }

        /// <summary>
        /// Creates a given hold code user group.
        /// </summary>
        /// <param name="holdCodeUserGroup">Hold Code User Group details.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to create a given hold code user group.
        /// 
        /// 
        /// Output values:
        /// <cref name="HoldCodeUserGroups.HoldCodeUserGroup"/>
        /// </returns> 
        public Request Create(HoldCodeUserGroup holdCodeUserGroup, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.HoldCodeUserGroup"};
            
            // The body is kept by reference until the batch sends it, so changing the object after
            // this call can change what is sent.
            request.Content = holdCodeUserGroup;
            
            request.Uri = $"{restClient.GetBaseUrl()}TXN/HoldCodeUserGroups/";
            
            return request;
        }

        /// <summary>
        /// Updates an existing hold code user group.
        /// </summary>
        /// <param name="holdCodeUserGroupId">Hold code user group ID.</param>
        /// <param name="holdCodeUserGroup">Hold code user group details.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to update an existing hold code user group.
        /// 
        /// 
        /// Output values:
        /// <cref name="HoldCodeUserGroups.HoldCodeUserGroup"/>
        /// </returns> 
        public Request Update(int holdCodeUserGroupId, HoldCodeUserGroup holdCodeUserGroup, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.HoldCodeUserGroup"};
            
            request.Content = holdCodeUserGroup;
            
            // The record is chosen by the path ID, not by any ID inside the body.
            request.Uri = $"{restClient.GetBaseUrl()}TXN/HoldCodeUserGroups/{holdCodeUserGroupId}";
            
            return request;
        }

        /// <summary>
        /// Deletes a given hold code user group.
        /// </summary>
        /// <param name="holdCodeUserGroupId">Hold code user group ID.</param>
        /// <param name="dependsOnRequests"> id of the parent request to populate fields during batch execution.</param>
        /// <returns>
        /// <typeparamref name="Request"/> to delete a given hold code user group.
        /// 
        /// 
        /// Output values:
        /// <cref name="NoResponse"/>
        /// </returns> 
        public Request Delete(int holdCodeUserGroupId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError  = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"};
            
            request.Content = null;
            
            request.Uri = $"{restClient.GetBaseUrl()}TXN/HoldCodeUserGroups/{holdCodeUserGroupId}";
            
            return request;
        }
    }
}
