/*
 * Builds unsent Request objects for the upgrade-category endpoints, for later dispatch together
 * with other requests by separate code. Each method sets the verb, a string naming the contract
 * type expected back, a body or null, and an absolute URI starting with the client's base URL.
 * Only GetBaseUrl is read from the client, so building a request makes no network call. The
 * caller's DependsOnRequests value is attached unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class UpgradeCategoriesFacadeBatch
    {
        /// <summary>
        /// Stored by the constructor and used solely for GetBaseUrl.
        /// </summary>
        IRestClient restClient;

        public UpgradeCategoriesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Each request here starts with Id 0 and ContinueOnError false. Neither can be set
            // through the parameters, so they must be changed on the returned object if needed.
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "GET";
            // The result type is given by name as a string, here the plural collection contract.
            r.ReturnTypeString = "Ralnetor.Service.Contract.UpgradeCategories";
            r.Content = null;

            // Query Parameters
            var q = new Dictionary<string, object>()
            {
                {"maintenanceMode", maintenanceMode},
            };

            // Merged after maintenanceMode is added. A "maintenanceMode" key in queryParameters
            // makes ToDictionary throw ArgumentException instead of overriding the default.
            if (queryParameters != null) {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // No separator is inserted after the base URL, so the base must end in a slash.
            r.Uri =  restClient.GetBaseUrl() + "ReferenceData/UpgradeCategories/" + QueryStringHelper.BuildQueryStrings(q);
            return r;
        }


        /// <summary>
        /// Has no maintenanceMode or extra parameters, so the URI carries no query string.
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
            r.ReturnTypeString = "Ralnetor.Service.Contract.UpgradeCategorySummaries";
            r.Content = null;
            r.Uri =  restClient.GetBaseUrl() + "ReferenceData/UpgradeCategories/Summary";
            return r;
        }


        public Request Get(int id, bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "GET";
            r.ReturnTypeString = "Ralnetor.Service.Contract.UpgradeCategory";
            r.Content = null;

            // Query Parameters
            var q = new Dictionary<string, object>()
            {
                {"maintenanceMode", maintenanceMode},
            };

            if (queryParameters != null) {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // The query string is placed right after the id with no slash. Id 3 gives the base URL
            // plus "ReferenceData/UpgradeCategories/3", then the BuildQueryStrings result.
            r.Uri =  string.Format("{0}ReferenceData/UpgradeCategories/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
 
            return r;
        }


        public Request Create(UpgradeCategory data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "POST";
            r.ReturnTypeString = "Ralnetor.Service.Contract.UpgradeCategory";
            // The caller's UpgradeCategory object is used as the body exactly as passed,
            // unserialized and unchecked here.
            r.Content = data;
            r.Uri =  restClient.GetBaseUrl() + "ReferenceData/UpgradeCategories/";
            return r;
        }


        public Request Update(int id, UpgradeCategory data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "PUT";
            r.ReturnTypeString = "Ralnetor.Service.Contract.UpgradeCategory";
            r.Content = data;
            r.Uri =  string.Format("{0}ReferenceData/UpgradeCategories/{1}", restClient.GetBaseUrl(), id);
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
            // The NoResponse type name tells the sender to expect no body.
            r.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            r.Content = null;
            r.Uri =  string.Format("{0}ReferenceData/UpgradeCategories/{1}", restClient.GetBaseUrl(), id);
            return r;
        }

    }
}
