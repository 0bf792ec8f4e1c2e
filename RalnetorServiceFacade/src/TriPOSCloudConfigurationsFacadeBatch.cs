/*
 * Prepares, without sending, Request objects for the TriPOS cloud configuration endpoints, so that
 * they can be queued together and sent later by other code. Every method sets the HTTP verb, a
 * string naming the contract type expected back, a body or null, and a URI made absolute with the
 * client's base URL. The client is consulted only for GetBaseUrl. A DependsOnRequests value passed
 * by the caller is placed on the request as given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class TriPOSCloudConfigurationsFacadeBatch
    {
        /// <summary>
        /// Assigned once in the constructor and used only for its base URL.
        /// </summary>
        IRestClient restClient;

        public TriPOSCloudConfigurationsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Id stays 0 and ContinueOnError stays false on each request from this class. No
            // parameter changes them, so callers who need other values must alter the returned
            // Request.
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "GET";
            // This names the plural collection contract type, which the sender uses to read the
            // response.
            r.ReturnTypeString = "Ralnetor.Service.Contract.TriPOSCloudConfigurations";
            r.Content = null;

            // Query Parameters
            var q = new Dictionary<string, object>()
            {
                {"maintenanceMode", maintenanceMode},
            };

            // The merge comes after maintenanceMode is inserted. If queryParameters also contains
            // "maintenanceMode", ToDictionary throws ArgumentException and no Request is returned.
            if (queryParameters != null) {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // Joins with no separator, so the base URL must end in a slash for the path to attach
            // correctly.
            r.Uri =  restClient.GetBaseUrl() + "ReferenceData/TriPOSCloudConfigurations/" + QueryStringHelper.BuildQueryStrings(q);
            return r;
        }


        /// <summary>
        /// This request has no maintenanceMode and no extra parameters, so its URI ends at
        /// "Summary" with no query string.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "GET";
            r.ReturnTypeString = "Ralnetor.Service.Contract.TriPOSCloudConfigurationSummaries";
            r.Content = null;
            r.Uri =  restClient.GetBaseUrl() + "ReferenceData/TriPOSCloudConfigurations/Summary";
            return r;
        }


        /// <summary>
        /// This maintenanceMode is a string defaulting to "false", and its text goes into the query
        /// dictionary as passed.
        /// </summary>
        public Request Get(int id, string maintenanceMode = "false", Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "GET";
            r.ReturnTypeString = "Ralnetor.Service.Contract.TriPOSCloudConfiguration";
            r.Content = null;

            // Query Parameters
            var q = new Dictionary<string, object>()
            {
                {"maintenanceMode", maintenanceMode},
            };

            if (queryParameters != null) {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // The query string comes straight after the id, with no slash between them. Id 7
            // yields the base URL plus "ReferenceData/TriPOSCloudConfigurations/7", then the
            // BuildQueryStrings result.
            r.Uri =  string.Format("{0}ReferenceData/TriPOSCloudConfigurations/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
 
            return r;
        }


        public Request Create(TriPOSCloudConfiguration data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "POST";
            r.ReturnTypeString = "Ralnetor.Service.Contract.TriPOSCloudConfiguration";
            // The caller's configuration object becomes the body as given; nothing here serializes
            // or checks it.
            r.Content = data;
            r.Uri =  restClient.GetBaseUrl() + "ReferenceData/TriPOSCloudConfigurations/";
            return r;
        }


        public Request Update(int id, TriPOSCloudConfiguration data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "PUT";
            r.ReturnTypeString = "Ralnetor.Service.Contract.TriPOSCloudConfiguration";
            r.Content = data;
            r.Uri =  string.Format("{0}ReferenceData/TriPOSCloudConfigurations/{1}", restClient.GetBaseUrl(), id);
            return r;
        }


        public Request Delete(int id, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "DELETE";
            // The NoResponse type name marks that the delete returns no body.
            r.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            r.Content = null;
            r.Uri =  string.Format("{0}ReferenceData/TriPOSCloudConfigurations/{1}", restClient.GetBaseUrl(), id);
            return r;
        }

    }
}
