/*
 * Creates unsent Contract.Request objects for the membership period endpoints, limited to GET
 * requests for the list, summaries and a single period. Each request gets an absolute URI made
 * from the client's base URL plus the path, no body, and the name of the type expected back.
 * DependsOnRequests is copied through so a batch can make a request wait on others. Apart from the
 * injected client, no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class MembershipPeriodsFacadeBatch
    {
        private IRestClient restClient;

        public MembershipPeriodsFacadeBatch(IRestClient restClient) { this.restClient = restClient; }
        
        public Contract.Request GetAll ( 
            bool? maintenanceMode = false, Contract.DependsOnRequests dependsOnRequests = null , Dictionary<string, object> queryParameters = null )
        {
            // Every request gets Id 0 and ContinueOnError false; other values have to be set on
            // the returned object.
            var request = new Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipPeriods"
            };

            request.Content = null;
            
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "maintenanceMode" , maintenanceMode }
            };

            // Extra parameters are appended after maintenanceMode; a duplicate of that key makes
            // ToDictionary throw ArgumentException.
            if (queryParameters != null) {parameters = (parameters ?? new Dictionary<string, object>()).Concat(queryParameters ?? new Dictionary<string, object>()).ToDictionary(e => e.Key, e => e.Value); }
            
            
            // GetBaseUrl() and the path are joined with no separator added, then the query string
            // follows.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/MembershipPeriods/" + QueryStringHelper.BuildQueryStrings(parameters);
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
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipPeriodSummaries"
            };

            request.Content = null;
            
            
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/MembershipPeriods/Summary";
            return request;
        }
        /// <summary>
        /// maintenanceMode is a string defaulting to "false" here, while GetAll takes bool?.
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
                ReturnTypeString = "Ralnetor.Service.Contract.MembershipPeriod"
            };

            request.Content = null;
            
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "maintenanceMode" , maintenanceMode }
            };

            if (queryParameters != null) {parameters = (parameters ?? new Dictionary<string, object>()).Concat(queryParameters ?? new Dictionary<string, object>()).ToDictionary(e => e.Key, e => e.Value); }
            
            
            // For id 12 the URI is the base URL, ReferenceData/MembershipPeriods/12, and the
            // merged query string appended directly.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/MembershipPeriods/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return request;
        }
    }
}
