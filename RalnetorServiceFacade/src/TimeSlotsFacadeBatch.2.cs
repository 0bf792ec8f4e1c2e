/*
 * Builds unsent Request descriptions for the time-slot reference-data endpoints so that callers
 * can collect and send them together. Each method fills a fresh Request with an HTTP verb, the
 * full name of the expected contract type, an optional body and an absolute URI. The URI starts
 * with the client's base URL. The injected client is only read for that base URL, so no network
 * call happens here. Whatever DependsOnRequests value the caller passes is copied onto the request
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class TimeSlotsFacadeBatch
    {
        /// <summary>
        /// Set once by the constructor and read only through GetBaseUrl.
        /// </summary>
        IRestClient restClient;

        public TimeSlotsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Every request built here gets Id 0 and ContinueOnError false, and no parameter can
            // change them. A caller who needs other values must set them on the returned object.
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "GET";
            // The expected result travels as a string naming the contract type, not as a Type
            // object.
            r.ReturnTypeString = "Ralnetor.Service.Contract.TimeSlots";
            r.Content = null;

            // Query Parameters
            var q = new Dictionary<string, object>()
            {
                {"maintenanceMode", maintenanceMode},
            };

            // The extra parameters are merged after maintenanceMode is added. ToDictionary throws
            // ArgumentException if queryParameters also holds a "maintenanceMode" key, so extra
            // keys must use other names.
            if (queryParameters != null) {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }

            // The base URL is joined with no separator, so it must end in a slash. The collection
            // path keeps its own trailing slash before the query string.
            r.Uri =  restClient.GetBaseUrl() + "ReferenceData/TimeSlots/" + QueryStringHelper.BuildQueryStrings(q);
            return r;
        }


        /// <summary>
        /// Takes no maintenanceMode or extra parameters, so this URI never carries a query string.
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
            r.ReturnTypeString = "Ralnetor.Service.Contract.TimeSlotSummaries";
            r.Content = null;
            r.Uri =  restClient.GetBaseUrl() + "ReferenceData/TimeSlots/Summary";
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
            r.ReturnTypeString = "Ralnetor.Service.Contract.TimeSlot";
            r.Content = null;

            // Query Parameters
            var q = new Dictionary<string, object>()
            {
                {"maintenanceMode", maintenanceMode},
            };

            if (queryParameters != null) {
                q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            }
            // The query string follows the id with no slash. For example, id 42 gives the base URL
            // plus "ReferenceData/TimeSlots/42", followed by whatever BuildQueryStrings returns
            // for q.
            r.Uri =  string.Format("{0}ReferenceData/TimeSlots/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(q));
 
            return r;
        }


        public Request Create(TimeSlot data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "POST";
            r.ReturnTypeString = "Ralnetor.Service.Contract.TimeSlot";
            // The caller's TimeSlot object is stored as the body exactly as passed, with no
            // serialization or checking here.
            r.Content = data;
            r.Uri =  restClient.GetBaseUrl() + "ReferenceData/TimeSlots/";
            return r;
        }


        public Request Update(int id, TimeSlot data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
        {
            var r = new Request
            {
                 DependsOnRequests = dependsOnRequests,
                 Id = 0,
                 ContinueOnError = false
            };

            r.HttpMethod = "PUT";
            r.ReturnTypeString = "Ralnetor.Service.Contract.TimeSlot";
            r.Content = data;
            r.Uri =  string.Format("{0}ReferenceData/TimeSlots/{1}", restClient.GetBaseUrl(), id);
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
            // The NoResponse type name tells the sender that no body is expected back.
            r.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            r.Content = null;
            r.Uri =  string.Format("{0}ReferenceData/TimeSlots/{1}", restClient.GetBaseUrl(), id);
            return r;
        }

    }
}
