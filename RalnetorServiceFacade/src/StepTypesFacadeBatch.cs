/*
 * Builds unsent Request objects for the ReferenceData/StepTypes endpoints, to be grouped into a
 * batch. Each method starts from a new Request with Id 0, ContinueOnError false and the given
 * DependsOnRequests. It then sets the verb, the contract type name as text, the body and an
 * absolute Uri of restClient.GetBaseUrl() plus the path. The query-building methods take the same
 * filter and maintenanceMode arguments as the async StepTypesFacade, so both produce the same
 * relative paths. The client is only read, so call order does not matter.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class StepTypesFacadeBatch
    {
        /// <summary>
        /// Read only through GetBaseUrl(). The result is concatenated with a path that has no
        /// leading slash, so the base must supply the separator.
        /// </summary>
        IRestClient restClient;
        public StepTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Returns a GET request for all step types. filter, default "readwrite", and
        /// maintenanceMode are always in the query, followed by any queryParameters entries.
        /// </summary>
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "GET";
            _request.ReturnTypeString = "Ralnetor.Service.Contract.StepTypes";
            _request.Content = null;
            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            // A queryParameters key equal to filter or maintenanceMode, by the default
            // case-sensitive comparison, makes ToDictionary throw ArgumentException instead of
            // replacing the value.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            string uri = "ReferenceData/StepTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        /// <summary>
        /// No filter, maintenanceMode or extra parameters are sent for summaries.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "GET";
            _request.ReturnTypeString = "Ralnetor.Service.Contract.StepTypeSummaries";
            _request.Content = null;
            string uri = "ReferenceData/StepTypes/Summary";
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "GET";
            // The type name is carried as a string rather than as a generic argument, matching the
            // StepType used by the async Get.
            _request.ReturnTypeString = "Ralnetor.Service.Contract.StepType";
            _request.Content = null;
            var parameters = new Dictionary<string, object> { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For id 12 with the defaults, the parameter set is filter=readwrite and
            // maintenanceMode=false, and its text form is appended to ReferenceData/StepTypes/12.
            string uri = $"ReferenceData/StepTypes/{id}" + QueryStringHelper.BuildQueryStrings(parameters);
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        public Request Create(StepType data, DependsOnRequests dependsOnRequests = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "POST";
            _request.ReturnTypeString = "Ralnetor.Service.Contract.StepType";
            // The StepType is stored by reference as Content, so changes made to it before the
            // batch is sent are in the body.
            _request.Content = data;
            string uri = "ReferenceData/StepTypes/";
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        public Request Update(int id, StepType data, DependsOnRequests dependsOnRequests = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "PUT";
            _request.ReturnTypeString = "Ralnetor.Service.Contract.StepType";
            // Update puts the id in the path and the whole StepType in the body, the same shape as
            // the async Put.
            _request.Content = data;
            string uri = $"ReferenceData/StepTypes/{id}";
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            Request _request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false
            };            _request.HttpMethod = "DELETE";
            // Delete has no body and names NoResponse as its result type.
            _request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            _request.Content = null;
            string uri = $"ReferenceData/StepTypes/{id}";
            _request.Uri = restClient.GetBaseUrl() + uri;
            return _request;
        }
    }
}
