/*
 * Gives access to the business units reference data endpoints in two forms. BusinessUnitsFacade
 * performs each call right away through the client's AtUrl builder and returns the awaited
 * RestResponse of the matching contract type. BusinessUnitsFacadeBatch only describes the same
 * calls as Request objects with absolute URIs, for a caller to submit later, optionally after
 * other requests named in DependsOnRequests. GetAll and Get in both classes send maintenanceMode
 * and any extra query parameters. GetSummaries, Create, Update and Delete use fixed paths and add
 * no query string.
 */
using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

#pragma warning disable 1591

namespace Ralnetor.Service.Facade{
    public class BusinessUnitsFacade 
    {
        /// <summary>
        /// Assigned only in the constructor and used by every method to send its call.
        /// </summary>
        private IRestClient restClient;

        public BusinessUnitsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// The query always contains maintenanceMode, default false, with the caller's extras
        /// merged in after it.
        /// </summary>
        public async Task<RestResponse<global::Ralnetor.Service.Contract.BusinessUnits>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                                                                                            {"maintenanceMode", maintenanceMode} 
                                                                                    
                                        };
            // If queryParameters also holds a maintenanceMode key, ToDictionary throws
            // ArgumentException, because Concat yields both copies. A null argument skips the
            // merge.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The path is relative; the client receives it through AtUrl without GetBaseUrl being
            // called here.
            var uri = $"ReferenceData/BusinessUnits/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<global::Ralnetor.Service.Contract.BusinessUnits>();
        }
        public async Task<RestResponse<global::Ralnetor.Service.Contract.BusinessUnitSummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/BusinessUnits/Summary";
            // The summary list is fetched from a fixed path with no parameters.
            return await restClient.AtUrl(uri).Get<global::Ralnetor.Service.Contract.BusinessUnitSummaries>();
        }
        public async Task<RestResponse<global::Ralnetor.Service.Contract.BusinessUnit>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                                                                                            {"maintenanceMode", maintenanceMode} 
                                                                                    
                                        };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id is placed in the path with the query string right after it. Id 3 gives
            // ReferenceData/BusinessUnits/3 followed by the query.
            var uri = $"ReferenceData/BusinessUnits/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<global::Ralnetor.Service.Contract.BusinessUnit>();
        }
        public async Task<RestResponse<global::Ralnetor.Service.Contract.BusinessUnit>> Create(global::Ralnetor.Service.Contract.BusinessUnit data)
        {
            var uri = $"ReferenceData/BusinessUnits/";
            // The body and the reply are both typed as BusinessUnit.
            return await restClient.AtUrl(uri).Post<global::Ralnetor.Service.Contract.BusinessUnit, global::Ralnetor.Service.Contract.BusinessUnit>(data);
        }
        public async Task<RestResponse<global::Ralnetor.Service.Contract.BusinessUnit>> Update(int id, global::Ralnetor.Service.Contract.BusinessUnit data)
        {
            var uri = $"ReferenceData/BusinessUnits/{id}";
            // The record is chosen by the id in the path. data is sent unchanged.
            return await restClient.AtUrl(uri).Put<global::Ralnetor.Service.Contract.BusinessUnit, global::Ralnetor.Service.Contract.BusinessUnit>(data);
        }
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/BusinessUnits/{id}";
            // Yields RestResponse<NoResponse>, since Delete takes no type arguments.
            return await restClient.AtUrl(uri).Delete();
        }
    }

    /// <summary>
    /// Returns Request descriptions instead of sending calls. The paths and parameters match
    /// BusinessUnitsFacade, but each URI is made absolute with the client's base URL.
    /// </summary>
    public class BusinessUnitsFacadeBatch
    {
        private IRestClient restClient;

        public BusinessUnitsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Id 0, ContinueOnError false and the namespace-qualified reply type name from
            // Type.ToString() are set the same way in each method of this class.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BusinessUnits).ToString(),
                Content = null
            };

            var parameters = new Dictionary<string, object>
            {
                                                                                            {"maintenanceMode", maintenanceMode} 
                                                                                    
                                        };
            // The duplicate-key rule is the same as above: repeating maintenanceMode among the
            // extras makes ToDictionary throw.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The base URL is joined with no separator inserted, before the collection path and
            // its query string.
            request.Uri = restClient.GetBaseUrl()                                + $"ReferenceData/BusinessUnits/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BusinessUnitSummaries).ToString(),
                Content = null
            };
                        request.Uri = restClient.GetBaseUrl()                                + $"ReferenceData/BusinessUnits/Summary";
            return request;
        }
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BusinessUnit).ToString(),
                Content = null
            };

            var parameters = new Dictionary<string, object>
            {
                                                                                            {"maintenanceMode", maintenanceMode} 
                                                                                    
                                        };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // This is the facade's Get path, prefixed with the base URL.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BusinessUnits/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return request;
        }
        public Request Create(BusinessUnit data, DependsOnRequests dependsOnRequests = null)
        {
            // The body rides in Content and the verb is POST, sent to the collection path.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BusinessUnit).ToString(),
                Content = data
            };
                        request.Uri = restClient.GetBaseUrl()                                + $"ReferenceData/BusinessUnits/";
            return request;
        }
        public Request Update(int id, BusinessUnit data, DependsOnRequests dependsOnRequests = null)
        {
            // The id goes only into the URI, while Content holds data as passed.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BusinessUnit).ToString(),
                Content = data
            };
                        request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BusinessUnits/{id}";
            return request;
        }
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // Records NoResponse as the reply type and leaves Content null.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.NoResponse).ToString(),
                Content = null
            };
                        request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BusinessUnits/{id}";
            return request;
        }
    }
}
