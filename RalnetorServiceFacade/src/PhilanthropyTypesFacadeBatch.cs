/*
 * Builds batch Request descriptions for the philanthropy type endpoints without sending them,
 * using the same routes and parameters as the immediate facade. Each method fills a new Request
 * with the HTTP verb, a fully qualified return type name, an absolute URI made from
 * restClient.GetBaseUrl() plus the path, the body for POST and PUT, and the caller's
 * DependsOnRequests. Running the requests and ordering them through DependsOnRequests is left to
 * whatever code receives the returned objects.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class PhilanthropyTypesFacadeBatch
    {
        /// <summary>
        /// This class calls only GetBaseUrl on the client.
        /// </summary>
        private IRestClient restClient;
        public PhilanthropyTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        ///<summary>
        /// Reference/Philanthropy Types Method:GET
        ///</summary>
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Every request starts with Id 0 and ContinueOnError false. These are settable
            // properties, so a caller that needs distinct ids or wants execution to continue after
            // an error must change them on the returned object. ReturnTypeString names the
            // contract type as text, matching the generic type that the non-batch GetAll reads.
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="GET",ReturnTypeString = "Ralnetor.Service.Contract.PhilanthropyTypes" };
            req.Content = null;

            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            // If a key in queryParameters repeats filter or maintenanceMode, ToDictionary throws
            // ArgumentException and no Request is returned.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The base URL is joined to ReferenceData with no separator, so it must end in a slash
            // for the path to be well formed.
            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhilanthropyTypes/{ QueryStringHelper.BuildQueryStrings(parameters)}";
            return req;
        }
        ///<summary>
        /// Reference/Philanthropy Types/Summary Method:GET
        ///</summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="GET",ReturnTypeString = "Ralnetor.Service.Contract.PhilanthropyTypeSummaries" };
            req.Content = null;

            // Summary requests carry no query parameters.
            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhilanthropyTypes/Summary";
            return req;
        }
        ///<summary>
        /// Reference/Philanthropy Types/{id} Method:GET
        ///</summary>
        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="GET",ReturnTypeString = "Ralnetor.Service.Contract.PhilanthropyType" };
            req.Content = null;

            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For example, id 12 gives the base URL plus ReferenceData/PhilanthropyTypes/12,
            // followed by the query string.
            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhilanthropyTypes/{id}{ QueryStringHelper.BuildQueryStrings(parameters)}";
            return req;
        }
        ///<summary>
        /// Reference/Philanthropy Types Method:POST
        ///</summary>
        public Request Create(PhilanthropyType data, DependsOnRequests dependsOnRequests = null)
        {
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="POST",ReturnTypeString = "Ralnetor.Service.Contract.PhilanthropyType" };
            // The PhilanthropyType object is stored as Content; the GET and DELETE builders set
            // Content to null.
            req.Content = data;

            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhilanthropyTypes/";
            return req;
        }
        ///<summary>
        /// Reference/Philanthropy Types/{id} Method:PUT
        ///</summary>
        public Request Update(int id, PhilanthropyType data, DependsOnRequests dependsOnRequests = null)
        {
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="PUT",ReturnTypeString = "Ralnetor.Service.Contract.PhilanthropyType" };
            req.Content = data;

            // The id appears only in the URI, and data is stored as given, so any identifier
            // inside data is not checked against id here.
            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhilanthropyTypes/{id}";
            return req;
        }
        ///<summary>
        /// Reference/Philanthropy Types/{id} Method:DELETE
        ///</summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // ReturnTypeString names NoResponse, matching the type the non-batch Delete returns.
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="DELETE",ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
            req.Content = null;

            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhilanthropyTypes/{id}";
            return req;
        }
    }
}
