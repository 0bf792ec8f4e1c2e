/*
 * Builds unsent batch Request descriptions for the CRM/Phones endpoints, one per create, read,
 * update and delete operation, plus a filtered list. Each method starts from the same Request
 * template (Id 0, ContinueOnError false, caller's DependsOnRequests), then sets the verb and a
 * result type name string. It sets Content to the phone for POST and PUT, or to null otherwise,
 * and builds an absolute Uri by prefixing the injected client's base URL. None of these methods
 * contacts the service.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using Ralnetor.Service.Facade;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class PhonesFacadeBatch
    {
        /// <summary>
        /// Read only for GetBaseUrl. There is no null check, so a null client surfaces on the first
        /// builder call.
        /// </summary>
        IRestClient restClient;

        public PhonesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Takes the same filters as PhonesFacade.GetAll plus dependsOnRequests as the last
        /// optional parameter, so existing positional calls keep their meaning only if new filters
        /// are added before it.
        /// </summary>
        public Request GetAll(int constituentId, Nullable<bool> includeAffiliations = null, Nullable<int> addressId = null, Nullable<bool> primaryOnly = null, DependsOnRequests dependsOnRequests = null)
        {
            // Id is left at 0 in every builder here; nothing in this class gives requests distinct
            // ids.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Phones"
            };
            request.Content = null;
            var parameters = new Dictionary<string, object>() {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations },
                { "addressId", addressId },
                { "primaryOnly", primaryOnly }
            };
            // Plain concatenation, so the base URL needs a trailing '/'. With base B/ the Uri is
            // B/CRM/Phones/ followed by whatever query the helper builds from the four entries,
            // including any null ones it chooses to keep or drop.
            request.Uri = restClient.GetBaseUrl() + "CRM/Phones/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }

        public Request Get(int phoneId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Phone"
            };
            request.Content = null;
            // With base B/ and phoneId 7, the Uri is B/CRM/Phones/7.
            request.Uri = string.Format("{0}CRM/Phones/{1}", restClient.GetBaseUrl(), phoneId);
            return request;
        }

        public Request Create(Phone phone, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Phone"
            };
            // The phone object is stored as Content by reference. Changing it before the batch is
            // sent changes what gets sent.
            request.Content = phone;
            request.Uri = restClient.GetBaseUrl() + "CRM/Phones/";
            return request;
        }

        public Request Update(int phoneId, Phone phone, DependsOnRequests dependsOnRequests = null)
        {
            // PUT is paired with the single Phone type name, matching what the direct Update reads
            // back.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Phone"
            };
            request.Content = phone;
            request.Uri = string.Format("{0}CRM/Phones/{1}", restClient.GetBaseUrl(), phoneId);
            return request;
        }

        public Request Delete(int phoneId, DependsOnRequests dependsOnRequests = null)
        {
            // This request asks for no body and expects NoResponse, mirroring the direct Delete.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            request.Content = null;
            request.Uri = string.Format("{0}CRM/Phones/{1}", restClient.GetBaseUrl(), phoneId);
            return request;
        }
    }
}
