/*
 * Mirrors AddressesFacade by returning Contract.Request descriptors instead of awaiting calls, so
 * address operations can be grouped into a batch with optional dependencies. Each builder sets the
 * verb, body (or null), dependency list and response type name, then composes an absolute Uri from
 * GetBaseUrl() and the CRM/Addresses route. Nothing is sent from this class.
 */
using System;
using System.Collections.Generic;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// This is a facade for Address specific APIs
    /// </summary>
    public class AddressesFacadeBatch
    {
        /// <summary>
        /// Read only through GetBaseUrl() while composing each Uri.
        /// </summary>
        private IRestClient restClient;
        public AddressesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// dependsOnRequests comes last after three optional flags, so a caller passing only
        /// dependencies must use a named argument.
        /// </summary>
        public Contract.Request GetAll(int constituentId, bool? includeAffiliations = null, bool? primaryOnly = null, bool? includeFromAffiliations = null, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Addresses"
            };
            var queryParams = new Dictionary<string, object>{{"constituentId", constituentId},{"includeAffiliations", includeAffiliations},{"primaryOnly", primaryOnly},{"includeFromAffiliations", includeFromAffiliations}};
            // The route is appended directly, so the base URL needs its own trailing '/'. For
            // example, 'host/api/' becomes 'host/api/CRM/Addresses/' plus the query text.
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Addresses/" + QueryStringHelper.BuildQueryStrings(queryParams);
            return customRequest;
        }
        public Contract.Request Get(int addressId, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Address"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Addresses/{addressId}";
            return customRequest;
        }
        /// <summary>
        /// The address object is stored as Content; the expected return type string is Address, as
        /// in AddressesFacade.Create.
        /// </summary>
        public Contract.Request Create(Ralnetor.Service.Contract.Address address, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = address,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Address"
            };
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Addresses/";
            return customRequest;
        }
        /// <summary>
        /// addressId decides the path and address is the body, so a mismatched id in the body is
        /// not caught here.
        /// </summary>
        public Contract.Request Update(int addressId, Ralnetor.Service.Contract.Address address, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = address,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Address"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Addresses/{addressId}";
            return customRequest;
        }
        /// <summary>
        /// Body-less DELETE whose ReturnTypeString is NoResponse; Id stays 0 and ContinueOnError
        /// stays false.
        /// </summary>
        public Contract.Request Delete(int addressId, Contract.DependsOnRequests dependsOnRequests = null)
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
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Addresses/{addressId}";
            return customRequest;
        }
    }
}
