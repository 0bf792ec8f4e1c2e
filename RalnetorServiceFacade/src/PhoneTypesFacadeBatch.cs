/*
 * Builds batch Request descriptions for the phone type endpoints without sending them, using the
 * same routes and parameters as the immediate facade. Each method fills a new Request with the
 * verb, the return type name as text, an absolute URI made from restClient.GetBaseUrl() plus the
 * path, the body for POST and PUT, and the caller's DependsOnRequests. Running the requests and
 * honouring their dependencies is left to whatever code receives them.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class PhoneTypesFacadeBatch
    {
        /// <summary>
        /// Used here only to read the base URL.
        /// </summary>
        private IRestClient restClient;
        public PhoneTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        ///<summary>
        /// Reference/Phone Types Method:GET
        ///</summary>
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Every request starts with Id 0 and ContinueOnError false. A caller must set other
            // values on the returned object if it needs them. ReturnTypeString matches the generic
            // type that the non-batch GetAll reads.
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="GET",ReturnTypeString = "Ralnetor.Service.Contract.PhoneTypes" };
            req.Content = null;

            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            // If queryParameters repeats filter or maintenanceMode, ToDictionary throws
            // ArgumentException and no Request is returned.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The base URL is joined to ReferenceData with no separator, so it must end in a
            // slash.
            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhoneTypes/{ QueryStringHelper.BuildQueryStrings(parameters)}";
            return req;
        }
        ///<summary>
        /// Reference/Phone Types/Summary Method:GET
        ///</summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="GET",ReturnTypeString = "Ralnetor.Service.Contract.PhoneTypeSummaries" };
            req.Content = null;

            // Summary requests carry no query parameters and no body.
            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhoneTypes/Summary";
            return req;
        }
        ///<summary>
        /// Reference/Phone Types/{id} Method:GET
        ///</summary>
        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="GET",ReturnTypeString = "Ralnetor.Service.Contract.PhoneType" };
            req.Content = null;

            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For example, id 9 gives the base URL plus ReferenceData/PhoneTypes/9, followed by
            // the query string.
            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhoneTypes/{id}{ QueryStringHelper.BuildQueryStrings(parameters)}";
            return req;
        }
        ///<summary>
        /// Reference/Phone Types Method:POST
        ///</summary>
        public Request Create(PhoneType data, DependsOnRequests dependsOnRequests = null)
        {
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="POST",ReturnTypeString = "Ralnetor.Service.Contract.PhoneType" };
            // The PhoneType object becomes Content; the GET and DELETE builders set Content to
            // null.
            req.Content = data;

            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhoneTypes/";
            return req;
        }
        ///<summary>
        /// Reference/Phone Types/{id} Method:PUT
        ///</summary>
        public Request Update(int id, PhoneType data, DependsOnRequests dependsOnRequests = null)
        {
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="PUT",ReturnTypeString = "Ralnetor.Service.Contract.PhoneType" };
            req.Content = data;

            // The id goes only into the URI, and data is stored as given, so its own identifier is
            // not checked against id.
            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhoneTypes/{id}";
            return req;
        }
        ///<summary>
        /// Reference/Phone Types/{id} Method:DELETE
        ///</summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // NoResponse is named as the return type, matching the non-batch Delete.
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="DELETE",ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
            req.Content = null;

            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhoneTypes/{id}";
            return req;
        }
    }
}
