/*
 * Builds descriptions of REST calls against the ReferenceData/InactiveReasons endpoints without
 * sending them. Each method fills a Request with the HTTP verb, the full target URI, the body and
 * the name of the contract type expected back, then returns it so the caller can submit it with
 * others. The injected client is used only to read the base URL, so each URI is fixed when the
 * request is built. Any DependsOnRequests value is stored unchanged, which lets a caller order one
 * built request after others.
 */
using System.Linq;
using Ralnetor.Service.Contract;
using System.Collections.Generic;

namespace Ralnetor.Service.Facade
{
    public class InactiveReasonsFacadeBatch
    {
        /// <summary>
        /// Used only through GetBaseUrl; no request in this class is sent through it.
        /// </summary>
        private IRestClient restClient;

        public InactiveReasonsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This request gets all inactive reason data elements that meet request parameters.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false,  DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Every builder here starts with Id 0 and ContinueOnError false. Both are settable, so
            // a caller needing other values sets them on the returned object. ReturnTypeString is
            // a literal type name that nothing here checks against the contract classes, so it
            // must be edited by hand if a type is renamed.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.InactiveReasons",
            };
            request.Content = null;
;
            // maintenanceMode is always put into the query parameters, even when it is null, and
            // it goes in before any caller parameters.
            var queryStringParameters = new Dictionary<string, object> { 
          {"maintenanceMode", maintenanceMode},

            };

            if (queryParameters != null)
            {
                // Concat keeps maintenanceMode first. ToDictionary throws an ArgumentException if
                // queryParameters also holds the key "maintenanceMode". The default comparison is
                // case-sensitive, so "MaintenanceMode" would be kept as a separate entry.
                queryStringParameters = queryStringParameters.Concat(queryParameters).ToDictionary(k => k.Key, v => v.Value);
            }

            // The path is appended with no separator, so the base URL must end with its own slash.
            // The query string follows the trailing slash, giving base +
            // "ReferenceData/InactiveReasons/" + the output of BuildQueryStrings.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/InactiveReasons/{QueryStringHelper.BuildQueryStrings(queryStringParameters)}";

            return request;
        }

        /// <summary>
        /// This request gets all inactive reason summary data elements.
        /// </summary>
        public Request GetSummaries( DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.InactiveReasonSummaries",
            };
            request.Content = null;

            // Unlike GetAll and Get, this builder takes no query parameters, so its URI is always
            // the same fixed path.
            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/InactiveReasons/Summary";

            return request;
        }

        /// <summary>
        /// This request gets an inactive reason data element.
        /// </summary>
        public Request Get(int id, bool? maintenanceMode = false,  DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.InactiveReason",
            };
            request.Content = null;
;
            var queryStringParameters = new Dictionary<string, object> { 
          {"maintenanceMode", maintenanceMode},

            };

            if (queryParameters != null)
            {
                queryStringParameters = queryStringParameters.Concat(queryParameters).ToDictionary(k => k.Key, v => v.Value);
            }

            // With id 7, the URI is base + "ReferenceData/InactiveReasons/7" followed directly by
            // the built query string, with no slash in between.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/InactiveReasons/{id}{QueryStringHelper.BuildQueryStrings(queryStringParameters)}";

            return request;
        }

        /// <summary>
        /// This request creates an inactive reason data element.
        /// </summary>
        public Request Create(Contract.InactiveReason data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.InactiveReason",
            };
            // The contract object is assigned as Content by reference. Only the POST and PUT
            // builders set a body; the GET and DELETE builders leave Content null.
            request.Content = data;

            request.Uri = restClient.GetBaseUrl() + $"ReferenceData/InactiveReasons/";

            return request;
        }

        /// <summary>
        /// This request updates an existing inactive reason data element.
        /// </summary>
        public Request Update(int id, Contract.InactiveReason data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.InactiveReason",
            };
            request.Content = data;

            // Update and Delete target the same id URI and differ only in verb, body and expected
            // return type.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/InactiveReasons/{id}";

            return request;
        }

        /// <summary>
        /// This request deletes an inactive reason data element.
        /// </summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // NoResponse is named as the return type because a delete is not expected to send back
            // an element.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
            };
            request.Content = null;

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/InactiveReasons/{id}";

            return request;
        }
    }
}
