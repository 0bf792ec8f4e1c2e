/*
 * Assembles Request objects for the gift aid rates reference-data endpoints instead of sending
 * them. GiftAidRatesFacade, in contrast, calls the same paths at once through AtUrl. Each method
 * sets the verb, an absolute URI built from GetBaseUrl() plus a relative path, an optional body
 * and the fully qualified contract type name for the reply, and passes the caller's
 * DependsOnRequests through untouched. Because the base URL is concatenated directly, it must
 * already end with a separator.
 */
using Ralnetor.Service.Contract;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;

namespace Ralnetor.Service.Facade
{
    [ExcludeFromCodeCoverage]
    public class GiftAidRatesFacadeBatch
    {
        private IRestClient restClient;

        public GiftAidRatesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }



        /// <summary>
        /// The returned Request always has Id 0 and ContinueOnError false, and it carries no
        /// content for this GET. Any other Id or error behaviour has to be set by the caller
        /// afterwards.
        /// </summary>
        public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidRates"
            };
            request.Content = null;

            var qParams = new System.Collections.Generic.Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            // The built-in maintenanceMode entry is merged with the caller's extras. A duplicate
            // key, such as a second "maintenanceMode", makes ToDictionary throw ArgumentException
            // instead of overriding the value.
            if (queryParameters != null) { qParams = qParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); }

            // The trailing slash after GiftAidRates stays in place even when the query string is
            // empty.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidRates/" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(qParams);

            return request;
        }


        /// <summary>
        /// Has no maintenanceMode or extra parameters; the Summary path is fixed.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidRateSummaries"
            };
            request.Content = null;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidRates/Summary";

            return request;
        }


        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidRate"
            };
            request.Content = null;

            var qParams = new System.Collections.Generic.Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode }
            };

            if (queryParameters != null) { qParams = qParams.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); }

            // With id 7 and no queryParameters, qParams holds only maintenanceMode false. Uri is
            // the base URL plus ReferenceData/GiftAidRates/7, followed directly by
            // BuildQueryStrings' output for that one entry.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/GiftAidRates/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(qParams)}";

            return request;
        }


        public Request Create(GiftAidRate data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidRate"
            };
            // The rate record becomes Content for the POST unchanged, and the URI has no id or
            // query string.
            request.Content = data;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/GiftAidRates/";

            return request;
        }


        /// <summary>
        /// The PUT goes to the item path with no query string. Whatever id data itself holds is not
        /// checked against the id argument.
        /// </summary>
        public Request Update(int id, GiftAidRate data, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.GiftAidRate"
            };
            request.Content = data;

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/GiftAidRates/{id}";

            return request;
        }


        /// <summary>
        /// The DELETE carries no body, and its reply type is NoResponse.
        /// </summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            request.Content = null;

            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/GiftAidRates/{id}";

            return request;
        }
    }
}
