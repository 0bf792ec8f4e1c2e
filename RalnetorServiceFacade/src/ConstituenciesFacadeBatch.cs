/*
 * Builds unsent batch Request objects that mirror ConstituenciesFacade. Each one carries the HTTP
 * verb, the body, the response type name and any DependsOnRequests the caller passes. URIs are
 * absolute, formed by prefixing restClient.GetBaseUrl() to the same CRM/Constituencies paths the
 * direct facade uses.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ConstituenciesFacadeBatch
    {
        IRestClient restClient;
        public ConstituenciesFacadeBatch(IRestClient restClient) { this.restClient = restClient; }

        public Request GetAll(int constituentId, bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {
            // Id 0 and ContinueOnError false are set the same way in every builder here and cannot
            // be chosen through these methods.
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "GET",
                    ReturnTypeString = "Ralnetor.Service.Contract.Constituencies"
            };
            r.Content = null;

            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            // The base URL is concatenated with no slash added. A base of X/ gives
            // X/CRM/Constituencies/ followed by the query string, so a base without a trailing
            // slash would run straight into CRM.
            var uri = $"{restClient.GetBaseUrl()}CRM/Constituencies/{QueryStringHelper.BuildQueryStrings(parameters)}";
            r.Uri = uri;
            return r;
        }

        public Request Get(int constituencyId, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "GET",
                    ReturnTypeString = "Ralnetor.Service.Contract.Constituency"
            };
            r.Content = null;

            var uri = $"{restClient.GetBaseUrl()}CRM/Constituencies/{constituencyId}";
            r.Uri = uri;
            return r;
        }

        public Request Create(Constituency constituency, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "POST",
                    ReturnTypeString = "Ralnetor.Service.Contract.Constituency"
            };
            // Create and Update are the only builders that set Content, which they set to the
            // constituency passed in.
            r.Content = constituency;

            var uri = $"{restClient.GetBaseUrl()}CRM/Constituencies/";
            r.Uri = uri;
            return r;
        }

        public Request Update(int constituencyId, Constituency constituency, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "PUT",
                    ReturnTypeString = "Ralnetor.Service.Contract.Constituency"
            };
            r.Content = constituency;

            // Update, Get and Delete share this URI; HttpMethod and Content decide which operation
            // is run.
            var uri = $"{restClient.GetBaseUrl()}CRM/Constituencies/{constituencyId}";
            r.Uri = uri;
            return r;
        }
        
        public Request Delete(int constituencyId, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "DELETE",
                    ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            r.Content = null;

            var uri = $"{restClient.GetBaseUrl()}CRM/Constituencies/{constituencyId}";
            r.Uri = uri;
            return r;
        }
        
    }
}
