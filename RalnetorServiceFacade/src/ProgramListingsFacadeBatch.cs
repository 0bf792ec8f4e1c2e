/*
 * Produces batch Request objects for CRM/ProgramListings instead of sending calls, mirroring
 * ProgramListingsFacade operation by operation. Every builder uses one template: Id 0,
 * ContinueOnError false and the caller's DependsOnRequests. It then sets the verb, the result type
 * as a fully qualified name string, a Content body for POST and PUT only, and an absolute Uri made
 * from the client's base URL plus the same relative path the direct facade uses.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using Ralnetor.Service.Facade;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class ProgramListingsFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl is called on it. A null client throws at the first builder call.
        /// </summary>
        IRestClient restClient;

        public ProgramListingsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// The list request names ProgramListings as its result, and the single-item builders name
        /// ProgramListing. A typo in these strings is not caught at compile time.
        /// </summary>
        public Request GetAll(int constituentId, Nullable<bool> includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ProgramListings"
            };
            request.Content = null;
            // Both keys always go in, and a null includeAffiliations is left for the helper to
            // render or omit.
            var parameters = new Dictionary<string, object>() {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            // Base and path are joined directly, so a base of B/ gives B/CRM/ProgramListings/ and
            // then the helper's query. A base without a trailing '/' would merge into the path.
            request.Uri = restClient.GetBaseUrl() + "CRM/ProgramListings/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }

        public Request Get(int programListingId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ProgramListing"
            };
            request.Content = null;
            // For id 3 and base B/, the Uri is B/CRM/ProgramListings/3.
            request.Uri = string.Format("{0}CRM/ProgramListings/{1}", restClient.GetBaseUrl(), programListingId);
            return request;
        }

        public Request Create(ProgramListing programListing, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ProgramListing"
            };
            // Content keeps a reference to the caller's listing, so later edits to that object
            // show up in the request.
            request.Content = programListing;
            request.Uri = restClient.GetBaseUrl() + "CRM/ProgramListings/";
            return request;
        }

        public Request Update(int programListingId, ProgramListing programListing, DependsOnRequests dependsOnRequests = null)
        {
            // ContinueOnError is false here as everywhere in this class, so callers wanting
            // different failure handling must change it on the returned object.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ProgramListing"
            };
            request.Content = programListing;
            request.Uri = string.Format("{0}CRM/ProgramListings/{1}", restClient.GetBaseUrl(), programListingId);
            return request;
        }

        public Request Delete(int programListingId, DependsOnRequests dependsOnRequests = null)
        {
            // No body is attached and NoResponse is named, because delete returns nothing to
            // deserialise.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            request.Content = null;
            request.Uri = string.Format("{0}CRM/ProgramListings/{1}", restClient.GetBaseUrl(), programListingId);
            return request;
        }
    }
}
