/*
 * Produces Request descriptions for the internal address-detail and constituent snapshot
 * operations without sending them, one per endpoint. Each sets the HTTP method and the contract
 * type's full name as ReturnTypeString, carries the address detail as Content for POST and PUT,
 * and prefixes the path with the stored client's base URL. Dependencies pass through from the
 * caller, Id is always 0 and ContinueOnError always false.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class InternalFacadeBatch
    {
        /// <summary>
        /// The client is only asked for its base URL here; no request is sent through it.
        /// </summary>
        private IRestClient restClient;

        public InternalFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'GET /CRM/Internal/AddressDetails/'
        /// </summary>
        public Request GetAll(System.String constituentId = "", System.String includeAffiliations = "", System.String includeFromAffiliations = "", DependsOnRequests dependsOnRequests = null)
        {
            // Each query argument is null-coalesced, because Uri.EscapeDataString throws on null,
            // and then escaped, so "a b&c" becomes "a%20b%26c" and cannot split the query. Empty
            // or omitted arguments still send their keys, as in
            // "?constituentId=&includeAffiliations=&includeFromAffiliations=".
            return new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.AddressDetails",
                Content = null,
                Uri = restClient.GetBaseUrl() + string.Format("CRM/Internal/AddressDetails/?constituentId={0}&includeAffiliations={1}&includeFromAffiliations={2}", Uri.EscapeDataString(constituentId ?? ""), Uri.EscapeDataString(includeAffiliations ?? ""), Uri.EscapeDataString(includeFromAffiliations ?? ""))
            };
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'GET /CRM/Internal/AddressDetails/{addressId}'
        /// </summary>
        public Request Get(System.String addressId = "", DependsOnRequests dependsOnRequests = null)
        {
            // Unlike the query arguments, addressId goes into the path unescaped. With the default
            // empty id, or null, the URI ends at "AddressDetails/", the GetAll path without its
            // query string.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.AddressDetail",
                Content = null,
                Uri = restClient.GetBaseUrl() + string.Format("CRM/Internal/AddressDetails/{0}", addressId)
            };
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'POST /CRM/Internal/AddressDetails/'
        /// </summary>
        public Request Create(AddressDetail addressDetail, DependsOnRequests dependsOnRequests = null)
        {
            // addressDetail travels as Content, and the URI is the collection path with nothing
            // appended.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.AddressDetail",
                Content = addressDetail,
                Uri = restClient.GetBaseUrl() + "CRM/Internal/AddressDetails/"
            };
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'PUT /CRM/Internal/AddressDetails/{addressId}'
        /// </summary>
        public Request Update(System.String addressId, AddressDetail addressDetail, DependsOnRequests dependsOnRequests = null)
        {
            // Same path as Get, but PUT with the address detail as body; a null or empty addressId
            // yields the collection path.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.AddressDetail",
                Content = addressDetail,
                Uri = restClient.GetBaseUrl() + string.Format("CRM/Internal/AddressDetails/{0}", addressId)
            };
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'GET /CRM/Internal/ConstituentMiniSnapshot/{constituentId}'
        /// </summary>
        public Request GetConstituentMiniSnapshot(System.String constituentId = "", DependsOnRequests dependsOnRequests = null)
        {
            // constituentId is inserted raw into the path and the method is GET with no body, so
            // this Request differs from Get only in path and ReturnTypeString.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ConstituentMiniSnapshot",
                Content = null,
                Uri = restClient.GetBaseUrl() + string.Format("CRM/Internal/ConstituentMiniSnapshot/{0}", constituentId)
            };
        }
    }
}
