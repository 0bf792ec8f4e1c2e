/*
 * Assembles batch Request objects for CRM/Research in place of live calls, one builder per
 * operation of ResearchFacade. Each builder applies the shared template: Id 0, ContinueOnError
 * false and the caller's DependsOnRequests. It then sets the verb and the result type name, and
 * attaches the entry as Content only for POST and PUT. The absolute Uri is the injected client's
 * base URL followed by the same relative path the direct facade uses; executing the batch is left
 * to the caller.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using Ralnetor.Service.Facade;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class ResearchFacadeBatch
    {
        /// <summary>
        /// Needed only for GetBaseUrl. A null client is not rejected at construction.
        /// </summary>
        IRestClient restClient;

        public ResearchFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(int constituentId, Nullable<bool> includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {
            // The collection result is named Research, distinct from ResearchEntry for single
            // items. The strings are not checked against the contract types at compile time.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Research"
            };
            request.Content = null;
            var parameters = new Dictionary<string, object>() {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            // The base must end in '/' because it is concatenated directly. Base B/ produces
            // B/CRM/Research/ followed by the helper's query.
            request.Uri = restClient.GetBaseUrl() + "CRM/Research/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }

        public Request Get(int researchEntryId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ResearchEntry"
            };
            request.Content = null;
            // For base B/ and id 8, the Uri is B/CRM/Research/8.
            request.Uri = string.Format("{0}CRM/Research/{1}", restClient.GetBaseUrl(), researchEntryId);
            return request;
        }

        public Request Create(ResearchEntry researchEntry, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ResearchEntry"
            };
            // The entry is stored by reference as the body, and the Uri has no id segment because
            // POST targets the collection.
            request.Content = researchEntry;
            request.Uri = restClient.GetBaseUrl() + "CRM/Research/";
            return request;
        }

        public Request Update(int researchEntryId, ResearchEntry researchEntry, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ResearchEntry"
            };
            // The full entry is sent to the id path. The two ids are not reconciled here.
            request.Content = researchEntry;
            request.Uri = string.Format("{0}CRM/Research/{1}", restClient.GetBaseUrl(), researchEntryId);
            return request;
        }

        public Request Delete(int researchEntryId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // No body is sent, and NoResponse is named as the expected result.
            request.Content = null;
            request.Uri = string.Format("{0}CRM/Research/{1}", restClient.GetBaseUrl(), researchEntryId);
            return request;
        }
    }
}
