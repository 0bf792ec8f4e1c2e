/*
 * Builds Request objects for the same three GL account reads that GLAccountsFacade performs, and
 * returns them without sending anything. Each method fills a new Request with GET, the result
 * contract's full type name as a string, null Content, Id 0 and ContinueOnError false. It then
 * sets Uri to GetBaseUrl() followed by the resource path. The optional DependsOnRequests argument
 * is stored on the request as given, so callers can link requests without this class reading it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class GLAccountsFacadeBatch
    {
        private IRestClient restClient;

        public GLAccountsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
        
            const string httpMethod = "GET";
            // The return type is carried as a string literal, so renaming the contract class does
            // not update it; the literal must be changed by hand.
            const string returnType = "Ralnetor.Service.Contract.GlAccounts";
        
            // Every request built in this class starts with Id 0 and ContinueOnError false, and
            // nothing here changes them later.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = httpMethod,
                ReturnTypeString = returnType,
                Content = null
            };

            var parameters = new Dictionary<string, object>()
            {{"filter", filter}, {"maintenanceMode", maintenanceMode}};

            // As in the direct facade, a caller key that repeats filter or maintenanceMode makes
            // ToDictionary throw.
            if(queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // GetBaseUrl() is joined with no separator, so its result must supply any slash needed
            // before ReferenceData.
            var uri = restClient.GetBaseUrl() + "ReferenceData/GLAccounts/" + QueryStringHelper.BuildQueryStrings(parameters);
            request.Uri = uri;
        
            return request;
        }

        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
        
            const string httpMethod = "GET";
            const string returnType = "Ralnetor.Service.Contract.GlAccountSummaries";
        
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = httpMethod,
                ReturnTypeString = returnType,
                Content = null
            };

            var uri = restClient.GetBaseUrl() + "ReferenceData/GLAccounts/Summary";
            request.Uri = uri;
        
            return request;
        }

        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
        
            const string httpMethod = "GET";
            const string returnType = "Ralnetor.Service.Contract.GlAccount";
        
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = httpMethod,
                ReturnTypeString = returnType,
                Content = null
            };

            var parameters = new Dictionary<string, object>()
            {{"filter", filter}, {"maintenanceMode", maintenanceMode}};

            if(queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // With id 7 the Uri is the base URL, then ReferenceData/GLAccounts/7, then the query
            // string.
            var uri = $"{restClient.GetBaseUrl()}ReferenceData/GLAccounts/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            request.Uri = uri;
        
            return request;
        }
    }
}
