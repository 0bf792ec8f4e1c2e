/*
 * Builds batch Request objects for the same CRM/Assets endpoints as AssetsFacade, without sending
 * anything. Each method sets the HTTP verb, the body, the namespace-qualified name of the type the
 * response should be read as, and any DependsOnRequests passed in. It then stores an absolute URI
 * made by prefixing restClient.GetBaseUrl() to the path. The client is used only for that base
 * URL. Running the requests and resolving their dependencies is left to whatever receives the
 * returned Request objects.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class AssetsFacadeBatch
    {
        IRestClient restClient;
        public AssetsFacadeBatch(IRestClient restClient) { this.restClient = restClient; }

        public Request GetAll(int constituentId, bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {
            // Every builder here sets Id to 0 and ContinueOnError to false. No method in this
            // class takes or assigns other values for them.
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "GET",
                    ReturnTypeString = "Ralnetor.Service.Contract.Assets"
            };
            r.Content = null;

            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            // No separator is added after the base URL, so GetBaseUrl has to end with a slash. A
            // base of X/ gives X/CRM/Assets/ followed by whatever BuildQueryStrings returns.
            var uri = $"{restClient.GetBaseUrl()}CRM/Assets/{QueryStringHelper.BuildQueryStrings(parameters)}";
            r.Uri = uri;
            return r;
        }

        public Request Get(int assetId, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "GET",
                    ReturnTypeString = "Ralnetor.Service.Contract.Asset"
            };
            r.Content = null;

            var uri = $"{restClient.GetBaseUrl()}CRM/Assets/{assetId}";
            r.Uri = uri;
            return r;
        }

        public Request Create(Asset asset, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "POST",
                    ReturnTypeString = "Ralnetor.Service.Contract.Asset"
            };
            // Only Create and Update carry a body; the GET and DELETE builders set Content to
            // null.
            r.Content = asset;

            var uri = $"{restClient.GetBaseUrl()}CRM/Assets/";
            r.Uri = uri;
            return r;
        }

        public Request Update(int assetId, Asset asset, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "PUT",
                    ReturnTypeString = "Ralnetor.Service.Contract.Asset"
            };
            r.Content = asset;

            var uri = $"{restClient.GetBaseUrl()}CRM/Assets/{assetId}";
            r.Uri = uri;
            return r;
        }
        
        public Request Delete(int assetId, DependsOnRequests dependsOnRequests = null)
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

            var uri = $"{restClient.GetBaseUrl()}CRM/Assets/{assetId}";
            r.Uri = uri;
            return r;
        }
        
    }
}
