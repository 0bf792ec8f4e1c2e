/*
 * Produces unsent Contract.Request objects for the membership level category endpoints, covering
 * listing, summaries, lookup by id, create, update and delete. Each method sets the verb, the
 * expected response type name and an absolute URI made from the client's base URL, and attaches a
 * body only for create and update. Any dependency on earlier requests comes in through
 * DependsOnRequests and is copied onto the request. Nothing is kept between calls apart from the
 * injected client.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class MembershipLevelCategoriesFacadeBatch
    {
        /// <summary>
        /// Read only for its base URL; requests built here are returned, not executed.
        /// </summary>
        private IRestClient restClient;

        public MembershipLevelCategoriesFacadeBatch(IRestClient restClient) { this.restClient = restClient; }
        
        public Contract.Request GetAll ( 
            bool? maintenanceMode = false, Contract.DependsOnRequests dependsOnRequests = null , Dictionary<string, object> queryParameters = null )
        {
            // Id stays 0 and ContinueOnError stays false on every request this class builds; a
            // caller that needs other values sets them on the returned object.
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipLevelCategories"
            };

            request.Content = null;
            
            // Unlike the media type batch builder, this resource has only maintenanceMode as a
            // fixed parameter, and it is present even when null.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "maintenanceMode" , maintenanceMode }
            };

            // A caller key that repeats "maintenanceMode" makes ToDictionary throw
            // ArgumentException, so extra parameters can add to the fixed key but cannot override
            // it.
            if (queryParameters != null) {parameters = (parameters ?? new Dictionary<string, object>()).Concat(queryParameters ?? new Dictionary<string, object>()).ToDictionary(e => e.Key, e => e.Value); }
            
            
            // No separator is inserted between GetBaseUrl() and the path, so the URI is exactly
            // the two strings joined, followed by the query string.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/MembershipLevelCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }
        public Contract.Request GetSummaries ( Contract.DependsOnRequests dependsOnRequests = null  )
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipLevelCategorySummaries"
            };

            request.Content = null;
            
            
            // The summaries endpoint takes no parameters, so this method needs no merging step.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/MembershipLevelCategories/Summary";
            return request;
        }
        public Contract.Request Get ( 
            int id , bool? maintenanceMode = false, Contract.DependsOnRequests dependsOnRequests = null , Dictionary<string, object> queryParameters = null )
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipLevelCategory"
            };

            request.Content = null;
            
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "maintenanceMode" , maintenanceMode }
            };

            if (queryParameters != null) {parameters = (parameters ?? new Dictionary<string, object>()).Concat(queryParameters ?? new Dictionary<string, object>()).ToDictionary(e => e.Key, e => e.Value); }
            
            
            // For id 3 the URI is the base URL, then ReferenceData/MembershipLevelCategories/3,
            // then the query string from the merged dictionary appended directly.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/MembershipLevelCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return request;
        }
        public Contract.Request Create ( Contract.MembershipLevelCategory data, Contract.DependsOnRequests dependsOnRequests = null  )
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipLevelCategory"
            };

            // The body is the object the caller passed in; it is not copied or validated here.
            request.Content = data;
            
            
            // The POST goes to the collection path ending in a slash, without an id.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/MembershipLevelCategories/";
            return request;
        }
        public Contract.Request Update ( 
            int id , Contract.MembershipLevelCategory data, Contract.DependsOnRequests dependsOnRequests = null  )
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipLevelCategory"
            };

            request.Content = data;
            
            
            // The target id comes from the argument, not from data; the PUT replaces the item at
            // that id.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/MembershipLevelCategories/{id}";
            return request;
        }
        public Contract.Request Delete ( 
            int id , Contract.DependsOnRequests dependsOnRequests = null  )
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };

            // No body is attached, and the NoResponse type name marks that no object is expected
            // back.
            request.Content = null;
            
            
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/MembershipLevelCategories/{id}";
            return request;
        }
    }
}
