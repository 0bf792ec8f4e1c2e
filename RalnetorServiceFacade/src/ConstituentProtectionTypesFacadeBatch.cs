/*
 * Builds Request objects for the constituent protection type calls without sending them, so a
 * caller can submit them later. Each method fills a new Request with the HTTP verb, the full name
 * of the expected contract type as text, and an optional DependsOnRequests value. Only POST and
 * PUT also get a body. The paths match the direct facade, but here they are made absolute by
 * prefixing restClient.GetBaseUrl(). Every request is created with Id 0 and ContinueOnError false,
 * so a caller who needs other values must change them on the returned object.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class ConstituentProtectionTypesFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl is called on it. Nothing in this class performs a network call.
        /// </summary>
        private IRestClient restClient;

        public ConstituentProtectionTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Ralnetor.Service.Contract.Request GetAll(string filter = @"readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // ReturnTypeString names the same contract type that the direct facade's GetAll passes
            // to Get<T>. DependsOnRequests stays null unless the caller supplies one.
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = @"GET",
                ReturnTypeString = @"Ralnetor.Service.Contract.ConstituentProtectionTypes",
            };

            // A GET carries no body.
            request.Content = null;
             
            // This is the same merge as in the direct facade. A caller entry named filter or
            // maintenanceMode makes ToDictionary throw an ArgumentException before any Request is
            // returned.
            var parameters = new Dictionary<string, object>() { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
             
            // The base URL and the relative path are joined with no separator, so the path begins
            // right after the base's last character.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/ConstituentProtectionTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }

        public Ralnetor.Service.Contract.Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = @"GET",
                ReturnTypeString = @"Ralnetor.Service.Contract.ConstituentProtectionTypeSummaries",
            };

            request.Content = null;
            // The summary call takes no query parameters, so the Uri is fixed apart from the base.
            request.Uri = restClient.GetBaseUrl() + @"ReferenceData/ConstituentProtectionTypes/Summary";
            return request;
        }

        public Ralnetor.Service.Contract.Request Get(int id, string filter = @"readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = @"GET",
                ReturnTypeString = @"Ralnetor.Service.Contract.ConstituentProtectionType",
            };

            request.Content = null;
             
            var parameters = new Dictionary<string, object>() { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
             
            // With id 5, the Uri is the base, then ReferenceData/ConstituentProtectionTypes/5,
            // then the query text, joined with nothing between them.
            request.Uri = string.Format("{0}ReferenceData/ConstituentProtectionTypes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters));
            return request;
        }

        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.ConstituentProtectionType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = @"POST",
                ReturnTypeString = @"Ralnetor.Service.Contract.ConstituentProtectionType",
            };

            // A POST carries the new entity as its body.
            request.Content = data;
            request.Uri = restClient.GetBaseUrl() + @"ReferenceData/ConstituentProtectionTypes/";
            return request;
        }

        public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.ConstituentProtectionType data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = @"PUT",
                ReturnTypeString = @"Ralnetor.Service.Contract.ConstituentProtectionType",
            };

            request.Content = data;
            // The id goes only into the path, while the entity supplies the body. Nothing here
            // checks that the two agree.
            request.Uri = string.Format("{0}ReferenceData/ConstituentProtectionTypes/{1}", restClient.GetBaseUrl(), id);
            return request;
        }

        public Ralnetor.Service.Contract.Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // ReturnTypeString names NoResponse, matching the result type of the direct facade's
            // Delete.
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = @"DELETE",
                ReturnTypeString = @"Ralnetor.Service.Contract.NoResponse",
            };

            request.Content = null;
            request.Uri = string.Format("{0}ReferenceData/ConstituentProtectionTypes/{1}", restClient.GetBaseUrl(), id);
            return request;
        }
    }
}
