/*
 * Builds, without sending, Request objects for the constituent type affiliate calls, mirroring the
 * direct facade. Each method sets the HTTP verb, the full contract type name as text, and the
 * caller's optional DependsOnRequests. Only POST and PUT get an entity as Content. Uris are
 * absolute: restClient.GetBaseUrl() is prefixed to the relative paths the direct facade uses.
 * Every Request starts with Id 0 and ContinueOnError false, and any different values must be set
 * by the caller afterwards.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class ConstituentTypeAffiliatesFacadeBatch
    {
        /// <summary>
        /// Used only for GetBaseUrl. No request is sent from here.
        /// </summary>
        private IRestClient restClient;

        public ConstituentTypeAffiliatesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Ralnetor.Service.Contract.Request GetAll(string filter = @"readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // ReturnTypeString is plain text naming the list contract type. It must stay in step
            // with the type that GetAll in the direct facade decodes.
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = @"GET",
                ReturnTypeString = @"Ralnetor.Service.Contract.ConstituentTypeAffiliates",
            };

            // A GET request has no body.
            request.Content = null;
             
            // A caller entry named filter or maintenanceMode makes ToDictionary throw an
            // ArgumentException, so the duplicate surfaces while the Request is being built.
            var parameters = new Dictionary<string, object>() { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
             
            // The base and the path are joined directly, so the path follows whatever the base URL
            // ends with.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/ConstituentTypeAffiliates/" + QueryStringHelper.BuildQueryStrings(parameters);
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
                ReturnTypeString = @"Ralnetor.Service.Contract.ConstituentTypeAffiliateSummaries",
            };

            request.Content = null;
            // The summary Uri has no query text; only the base URL varies.
            request.Uri = restClient.GetBaseUrl() + @"ReferenceData/ConstituentTypeAffiliates/Summary";
            return request;
        }

        /// <summary>
        /// As in the direct facade's Get, maintenanceMode here is a string defaulting to "false",
        /// while GetAll in this class takes a nullable bool.
        /// </summary>
        public Ralnetor.Service.Contract.Request Get(int id, string filter = @"readwrite", string maintenanceMode = @"false", DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = @"GET",
                ReturnTypeString = @"Ralnetor.Service.Contract.ConstituentTypeAffiliate",
            };

            request.Content = null;
             
            var parameters = new Dictionary<string, object>() { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
             
            // Id 3 yields the base, ReferenceData/ConstituentTypeAffiliates/3, and the query text,
            // with nothing between the parts.
            request.Uri = string.Format("{0}ReferenceData/ConstituentTypeAffiliates/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters));
            return request;
        }

        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.ConstituentTypeAffiliate data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = @"POST",
                ReturnTypeString = @"Ralnetor.Service.Contract.ConstituentTypeAffiliate",
            };

            // A POST carries the new entity as Content.
            request.Content = data;
            request.Uri = restClient.GetBaseUrl() + @"ReferenceData/ConstituentTypeAffiliates/";
            return request;
        }

        public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.ConstituentTypeAffiliate data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = @"PUT",
                ReturnTypeString = @"Ralnetor.Service.Contract.ConstituentTypeAffiliate",
            };

            request.Content = data;
            // The id appears only in the Uri, and the entity supplies the body. Nothing here
            // checks that they match.
            request.Uri = string.Format("{0}ReferenceData/ConstituentTypeAffiliates/{1}", restClient.GetBaseUrl(), id);
            return request;
        }

        public Ralnetor.Service.Contract.Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // ReturnTypeString names NoResponse because a delete returns no entity.
            var request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = @"DELETE",
                ReturnTypeString = @"Ralnetor.Service.Contract.NoResponse",
            };

            request.Content = null;
            request.Uri = string.Format("{0}ReferenceData/ConstituentTypeAffiliates/{1}", restClient.GetBaseUrl(), id);
            return request;
        }
    }
}
