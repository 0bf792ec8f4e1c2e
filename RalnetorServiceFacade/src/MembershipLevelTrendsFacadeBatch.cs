/*
 * Builds unsent, read-only Contract.Request objects for the membership level trend endpoints: the
 * list, summaries and one item by id. Each request carries GET, an absolute URI made from the
 * client's base URL, no body, and the name of the response type. DependsOnRequests is copied onto
 * the request so a batch can order it after others. The injected client is the only state and is
 * used only for its base URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class MembershipLevelTrendsFacadeBatch
    {
        private IRestClient restClient;

        public MembershipLevelTrendsFacadeBatch(IRestClient restClient) { this.restClient = restClient; }
        
        public Contract.Request GetAll ( 
            bool? maintenanceMode = false, Contract.DependsOnRequests dependsOnRequests = null , Dictionary<string, object> queryParameters = null )
        {
            // Id 0 and ContinueOnError false are fixed for every request built here.
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipLevelTrends"
            };

            request.Content = null;
            
            // maintenanceMode is always included as a key, even when its value is null.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "maintenanceMode" , maintenanceMode }
            };

            // Caller parameters follow the fixed key; a repeated "maintenanceMode" key makes
            // ToDictionary throw ArgumentException.
            if (queryParameters != null) {parameters = (parameters ?? new Dictionary<string, object>()).Concat(queryParameters ?? new Dictionary<string, object>()).ToDictionary(e => e.Key, e => e.Value); }
            
            
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/MembershipLevelTrends/" + QueryStringHelper.BuildQueryStrings(parameters);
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
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipLevelTrendSummaries"
            };

            request.Content = null;
            
            
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/MembershipLevelTrends/Summary";
            return request;
        }
        /// <summary>
        /// maintenanceMode is a string here, defaulting to "false", whereas GetAll uses bool?; the
        /// value goes into the dictionary unchanged.
        /// </summary>
        public Contract.Request Get ( 
            int id , string maintenanceMode = "false", Contract.DependsOnRequests dependsOnRequests = null , Dictionary<string, object> queryParameters = null )
        {
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipLevelTrend"
            };

            request.Content = null;
            
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "maintenanceMode" , maintenanceMode }
            };

            if (queryParameters != null) {parameters = (parameters ?? new Dictionary<string, object>()).Concat(queryParameters ?? new Dictionary<string, object>()).ToDictionary(e => e.Key, e => e.Value); }
            
            
            // For id 5 the URI is the base URL, ReferenceData/MembershipLevelTrends/5, and the
            // query string appended with no separator.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/MembershipLevelTrends/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return request;
        }
    }
}
