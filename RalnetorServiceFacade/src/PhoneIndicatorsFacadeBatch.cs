/*
 * Builds batch Request descriptions for the phone indicator endpoints without sending them, using
 * the same routes and parameters as the immediate facade. Each method sets the verb, the return
 * type name as text, an absolute URI made from the client's base URL, the body for POST and PUT,
 * and the caller's DependsOnRequests. Only maintenanceMode is fixed in the query, because these
 * endpoints take no filter argument here.
 */
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class PhoneIndicatorsFacadeBatch
    {
        /// <summary>
        /// Read only for GetBaseUrl when the absolute URI is built.
        /// </summary>
        private IRestClient restClient;
        public PhoneIndicatorsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        ///<summary>
        /// Reference/Phone Indicators Method:GET
        ///</summary>
        public Request GetAll( bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Every request is created with Id 0 and ContinueOnError false. A caller needing other
            // values must set them on the returned Request. ReturnTypeString is the full name of
            // the contract type that the non-batch GetAll reads.
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="GET",ReturnTypeString = "Ralnetor.Service.Contract.PhoneIndicators" };
            req.Content = null;

            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            // A maintenanceMode key in queryParameters collides with the fixed entry, and
            // ToDictionary throws ArgumentException before any Request is returned.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // GetBaseUrl() is joined to ReferenceData with no separator, so the base URL must end
            // in a slash.
            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhoneIndicators/{ QueryStringHelper.BuildQueryStrings(parameters)}";
            return req;
        }
        ///<summary>
        /// Reference/Phone Indicators/Summary Method:GET
        ///</summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="GET",ReturnTypeString = "Ralnetor.Service.Contract.PhoneIndicatorSummaries" };
            req.Content = null;

            // Summary requests carry no query parameters and no body.
            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhoneIndicators/Summary";
            return req;
        }
        ///<summary>
        /// Reference/Phone Indicators/{id} Method:GET
        ///</summary>
        public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="GET",ReturnTypeString = "Ralnetor.Service.Contract.PhoneIndicator" };
            req.Content = null;

            var parameters = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // For example, id 5 gives the base URL plus ReferenceData/PhoneIndicators/5, followed
            // by the query string.
            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhoneIndicators/{id}{ QueryStringHelper.BuildQueryStrings(parameters)}";
            return req;
        }
        ///<summary>
        /// Reference/Phone Indicators Method:POST
        ///</summary>
        public Request Create(PhoneIndicator data, DependsOnRequests dependsOnRequests = null)
        {
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="POST",ReturnTypeString = "Ralnetor.Service.Contract.PhoneIndicator" };
            // The PhoneIndicator object becomes Content; the GET and DELETE builders leave Content
            // null.
            req.Content = data;

            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhoneIndicators/";
            return req;
        }
        ///<summary>
        /// Reference/Phone Indicators/{id} Method:PUT
        ///</summary>
        public Request Update(int id, PhoneIndicator data, DependsOnRequests dependsOnRequests = null)
        {
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="PUT",ReturnTypeString = "Ralnetor.Service.Contract.PhoneIndicator" };
            req.Content = data;

            // The id appears only in the URI, and data is stored unchanged, so its own fields are
            // not checked against id.
            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhoneIndicators/{id}";
            return req;
        }
        ///<summary>
        /// Reference/Phone Indicators/{id} Method:DELETE
        ///</summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // Delete names NoResponse as its return type, matching the non-batch Delete.
            var req = new Request {DependsOnRequests = dependsOnRequests,Id = 0, ContinueOnError = false, HttpMethod="DELETE",ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
            req.Content = null;

            req.Uri =   $"{restClient.GetBaseUrl()}ReferenceData/PhoneIndicators/{id}";
            return req;
        }
    }
}
