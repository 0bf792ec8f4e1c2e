/*
 * Builds unsent batch Request objects for the CRM/Attributes endpoints, one for each operation in
 * AttributesFacade. Each method sets the HTTP verb, the body, the namespace-qualified response
 * type name and the given DependsOnRequests. It then builds an absolute URI from
 * restClient.GetBaseUrl() plus the path. Unlike the other batch builders, this one has no using
 * for System, which keeps Attribute resolving to the contract type rather than System.Attribute.
 */
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class AttributesFacadeBatch
    {
        IRestClient restClient;
        public AttributesFacadeBatch(IRestClient restClient) { this.restClient = restClient; }

        public Request GetAll(int constituentId, bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {
            // Every builder fixes Id at 0 and ContinueOnError at false; only the target, body and
            // dependencies vary.
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "GET",
                    ReturnTypeString = "Ralnetor.Service.Contract.Attributes"
            };
            r.Content = null;

            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            // No separator is inserted after the base URL, so GetBaseUrl must end in a slash. A
            // base of X/ yields X/CRM/Attributes/ plus the built query string.
            var uri = $"{restClient.GetBaseUrl()}CRM/Attributes/{QueryStringHelper.BuildQueryStrings(parameters)}";
            r.Uri = uri;
            return r;
        }

        public Request Get(int attributeId, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "GET",
                    ReturnTypeString = "Ralnetor.Service.Contract.Attribute"
            };
            r.Content = null;

            var uri = $"{restClient.GetBaseUrl()}CRM/Attributes/{attributeId}";
            r.Uri = uri;
            return r;
        }

        /// <summary>
        /// Attribute here is Ralnetor.Service.Contract.Attribute, the same type named in
        /// ReturnTypeString below. The compiler does not check those strings, so a rename has to be
        /// mirrored in them by hand.
        /// </summary>
        public Request Create(Attribute attribute, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "POST",
                    ReturnTypeString = "Ralnetor.Service.Contract.Attribute"
            };
            r.Content = attribute;

            var uri = $"{restClient.GetBaseUrl()}CRM/Attributes/";
            r.Uri = uri;
            return r;
        }

        public Request Update(int attributeId, Attribute attribute, DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
                {
                    DependsOnRequests = dependsOnRequests,
                    Id = 0,
                    ContinueOnError = false,
                    HttpMethod = "PUT",
                    ReturnTypeString = "Ralnetor.Service.Contract.Attribute"
            };
            r.Content = attribute;

            var uri = $"{restClient.GetBaseUrl()}CRM/Attributes/{attributeId}";
            r.Uri = uri;
            return r;
        }
        
        public Request Delete(int attributeId, DependsOnRequests dependsOnRequests = null)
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

            var uri = $"{restClient.GetBaseUrl()}CRM/Attributes/{attributeId}";
            r.Uri = uri;
            return r;
        }
        
    }
}
