/*
 * Builds Contract.Request descriptors for the CRM/Aliases routes that AliasesFacade calls, so
 * alias operations can be sent as part of a batch. Each builder records the verb, body or null,
 * dependency list and response type name, then prefixes GetBaseUrl() to the route for an absolute
 * Uri. No request is sent from here.
 */
using System;
using System.Collections.Generic;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// This is a facade for Alias specific APIs
    /// </summary>
    public class AliasesFacadeBatch
    {
        /// <summary>
        /// Read only through GetBaseUrl() when composing each Uri.
        /// </summary>
        private IRestClient restClient;
        public AliasesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// dependsOnRequests follows the optional flag, so passing dependencies alone needs a named
        /// argument. The return type string is the plural Aliases.
        /// </summary>
        public Contract.Request GetAll(int constituentId, bool? includeAffiliations = null, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Aliases"
            };
            var queryParams = new Dictionary<string, object>{{"constituentId", constituentId},{"includeAffiliations", includeAffiliations}};
            // The route is appended directly, so 'host/api/' gives 'host/api/CRM/Aliases/' plus
            // the query text.
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Aliases/" + QueryStringHelper.BuildQueryStrings(queryParams);
            return customRequest;
        }
        public Contract.Request Get(int aliasId, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Alias"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Aliases/{aliasId}";
            return customRequest;
        }
        /// <summary>
        /// The alias is stored as Content; Id is 0 and ContinueOnError is false, as in every
        /// builder here.
        /// </summary>
        public Contract.Request Create(Ralnetor.Service.Contract.Alias alias, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = alias,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Alias"
            };
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Aliases/";
            return customRequest;
        }
        /// <summary>
        /// aliasId determines the path and alias is the body; they are not checked against each
        /// other.
        /// </summary>
        public Contract.Request Update(int aliasId, Ralnetor.Service.Contract.Alias alias, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = alias,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Alias"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Aliases/{aliasId}";
            return customRequest;
        }
        /// <summary>
        /// Body-less DELETE whose expected return type is NoResponse.
        /// </summary>
        public Contract.Request Delete(int aliasId, Contract.DependsOnRequests dependsOnRequests = null)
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
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Aliases/{aliasId}";
            return customRequest;
        }
    }
}
