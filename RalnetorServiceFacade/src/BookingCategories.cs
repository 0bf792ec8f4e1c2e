/*
 * Wraps the booking categories reference data endpoints in two ways that share the same paths and
 * parameters. BookingCategoriesFacade sends each call straight away through the injected client's
 * AtUrl builder, awaits it and returns the typed RestResponse. It passes a path without the base
 * URL. BookingCategoriesFacadeBatch sends nothing. It returns Request objects that carry the verb,
 * an absolute URI, the reply type name, the body and any dependencies, for a caller to submit
 * together. In both classes, GetAll and Get put filter (default "readwrite") and maintenanceMode
 * into the query and accept extra query parameters.
 */
using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

#pragma warning disable 1591

namespace Ralnetor.Service.Facade
{
    public class BookingCategoriesFacade 
    {
        /// <summary>
        /// Set once by the constructor. Every method sends its call through this client, so a null
        /// client only shows up when a method runs.
        /// </summary>
        private IRestClient restClient;

        public BookingCategoriesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// The query starts with two entries, filter and maintenanceMode, and the caller's extras
        /// are then merged in.
        /// </summary>
        public async Task<RestResponse<global::Ralnetor.Service.Contract.BookingCategories>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                                                                                            {"filter", filter} ,                                                                                             {"maintenanceMode", maintenanceMode} 
                                                                                    
                                        };
            // ToDictionary throws ArgumentException when queryParameters repeats filter or
            // maintenanceMode, because Concat keeps both copies of the key. Change those two
            // through the named arguments instead. Null extras leave the two defaults in place.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // This path leaves out the base URL, unlike the batch class below, which prepends
            // GetBaseUrl itself.
            var uri = $"ReferenceData/BookingCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<global::Ralnetor.Service.Contract.BookingCategories>();
        }
        /// <summary>
        /// No filter, maintenance flag or extra parameters apply to summaries.
        /// </summary>
        public async Task<RestResponse<global::Ralnetor.Service.Contract.BookingCategorySummaries>> GetSummaries()
        {
            var uri = $"ReferenceData/BookingCategories/Summary";
            return await restClient.AtUrl(uri).Get<global::Ralnetor.Service.Contract.BookingCategorySummaries>();
        }
        public async Task<RestResponse<global::Ralnetor.Service.Contract.BookingCategory>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>
            {
                                                                                            {"filter", filter} ,                                                                                             {"maintenanceMode", maintenanceMode} 
                                                                                    
                                        };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // For id 12, the path is ReferenceData/BookingCategories/12 followed immediately by
            // the built query string.
            var uri = $"ReferenceData/BookingCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<global::Ralnetor.Service.Contract.BookingCategory>();
        }
        /// <summary>
        /// Posts to the collection path, trailing slash included, and reads the reply as a
        /// BookingCategory, the same type as the body sent.
        /// </summary>
        public async Task<RestResponse<global::Ralnetor.Service.Contract.BookingCategory>> Create(global::Ralnetor.Service.Contract.BookingCategory data)
        {
            var uri = $"ReferenceData/BookingCategories/";
            return await restClient.AtUrl(uri).Post<global::Ralnetor.Service.Contract.BookingCategory, global::Ralnetor.Service.Contract.BookingCategory>(data);
        }
        /// <summary>
        /// The id in the path chooses the record to replace. The body is sent as given, and nothing
        /// here compares it with any id inside data.
        /// </summary>
        public async Task<RestResponse<global::Ralnetor.Service.Contract.BookingCategory>> Update(int id, global::Ralnetor.Service.Contract.BookingCategory data)
        {
            var uri = $"ReferenceData/BookingCategories/{id}";
            return await restClient.AtUrl(uri).Put<global::Ralnetor.Service.Contract.BookingCategory, global::Ralnetor.Service.Contract.BookingCategory>(data);
        }
        /// <summary>
        /// Delete is called without type arguments and yields RestResponse&lt;NoResponse&gt;.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/BookingCategories/{id}";
            return await restClient.AtUrl(uri).Delete();
        }
    }

    /// <summary>
    /// Matches the facade above method for method, but returns unsent Request objects. Each method
    /// takes an optional DependsOnRequests and copies it into the request unchanged, null included.
    /// </summary>
    public class BookingCategoriesFacadeBatch
    {
        private IRestClient restClient;

        public BookingCategoriesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Every request here keeps Id 0 and ContinueOnError false. ReturnTypeString is the
            // namespace-qualified name from Type.ToString().
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BookingCategories).ToString(),
                Content = null
            };

            var parameters = new Dictionary<string, object>
            {
                                                                                            {"filter", filter} ,                                                                                             {"maintenanceMode", maintenanceMode} 
                                                                                    
                                        };
            // The merge rule is the same as in the facade: a repeated filter or maintenanceMode
            // key in queryParameters makes ToDictionary throw.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The absolute URI is the base URL, then the collection path with its trailing slash,
            // then the query string, joined without adding separators.
            request.Uri = restClient.GetBaseUrl()                                + $"ReferenceData/BookingCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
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
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BookingCategorySummaries).ToString(),
                Content = null
            };
                        // Summaries carry no query string.
                        request.Uri = restClient.GetBaseUrl()                                + $"ReferenceData/BookingCategories/Summary";
            return request;
        }
        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BookingCategory).ToString(),
                Content = null
            };

            var parameters = new Dictionary<string, object>
            {
                                                                                            {"filter", filter} ,                                                                                             {"maintenanceMode", maintenanceMode} 
                                                                                    
                                        };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The path has the same shape as the facade's Get, with the base URL prepended.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BookingCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
            return request;
        }
        public Request Create(BookingCategory data, DependsOnRequests dependsOnRequests = null)
        {
            // data goes into Content, and the request is a POST to the collection path.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BookingCategory).ToString(),
                Content = data
            };
                        request.Uri = restClient.GetBaseUrl()                                + $"ReferenceData/BookingCategories/";
            return request;
        }
        public Request Update(int id, BookingCategory data, DependsOnRequests dependsOnRequests = null)
        {
            // The id is only in the URI. Content carries data exactly as passed.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.BookingCategory).ToString(),
                Content = data
            };
                        request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BookingCategories/{id}";
            return request;
        }
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // The recorded return type name is NoResponse, matching what the facade's Delete
            // returns.
            var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = typeof(global::Ralnetor.Service.Contract.NoResponse).ToString(),
                Content = null
            };
                        request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/BookingCategories/{id}";
            return request;
        }
    }

}
