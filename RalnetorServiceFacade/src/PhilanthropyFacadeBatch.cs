/*
 * Builds batch Request objects for the CRM/Philanthropy endpoints without sending anything. Each
 * builder sets the same fixed fields (Id 0, ContinueOnError false), then picks the HTTP verb and
 * the result type name, attaches the entry as Content for writes, and forms an absolute Uri from
 * the injected client's base URL. A DependsOnRequests value passed by the caller is copied onto
 * the Request unchanged, which lets requests be chained; sending and ordering are left to whatever
 * consumes the returned objects.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using Ralnetor.Service.Facade;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class PhilanthropyFacadeBatch
    {
        /// <summary>
        /// The client is used here only for GetBaseUrl. It is assigned once, with no null check, so
        /// a null client first fails with a NullReferenceException when a builder runs.
        /// </summary>
        IRestClient restClient;

        public PhilanthropyFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Returns the collection type Philanthropy, while Get, Create and Update name the
        /// single-entry type PhilanthropyEntry. These names are plain strings, so renaming a
        /// contract type will not update them.
        /// </summary>
        public Request GetAll(int constituentId, Nullable<bool> includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Philanthropy"
            };
            request.Content = null;
            // Both keys go into the dictionary even when includeAffiliations is null;
            // QueryStringHelper decides how a null value is written.
            var parameters = new Dictionary<string, object>() {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            // The base URL is joined with no separator, so it must end with '/'. For a base of B/
            // and constituentId 5, the Uri is B/CRM/Philanthropy/ followed by the helper's query
            // string.
            request.Uri = restClient.GetBaseUrl() + "CRM/Philanthropy/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }

        public Request Get(int philanthropyEntryId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PhilanthropyEntry"
            };
            request.Content = null;
            // The id becomes a path segment: base B/ and id 42 give B/CRM/Philanthropy/42. Update
            // and Delete build the same path.
            request.Uri = string.Format("{0}CRM/Philanthropy/{1}", restClient.GetBaseUrl(), philanthropyEntryId);
            return request;
        }

        public Request Create(PhilanthropyEntry philanthropyEntry, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PhilanthropyEntry"
            };
            // The entry object itself becomes the body. The Uri has no id because the POST targets
            // the collection path.
            request.Content = philanthropyEntry;
            request.Uri = restClient.GetBaseUrl() + "CRM/Philanthropy/";
            return request;
        }

        public Request Update(int philanthropyEntryId, PhilanthropyEntry philanthropyEntry, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.PhilanthropyEntry"
            };
            request.Content = philanthropyEntry;
            request.Uri = string.Format("{0}CRM/Philanthropy/{1}", restClient.GetBaseUrl(), philanthropyEntryId);
            return request;
        }

        public Request Delete(int philanthropyEntryId, DependsOnRequests dependsOnRequests = null)
        {
            // The result type name is NoResponse and Content is null, so nothing is sent or read
            // back beyond the status.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            request.Content = null;
            request.Uri = string.Format("{0}CRM/Philanthropy/{1}", restClient.GetBaseUrl(), philanthropyEntryId);
            return request;
        }
    }
}
