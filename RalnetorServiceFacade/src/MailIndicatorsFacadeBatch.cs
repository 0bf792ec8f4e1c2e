/*
 * Assembles Contract.Request objects for the MailIndicators reference-data endpoints, describing
 * each call rather than performing it. Every method gives the request the same Id and
 * ContinueOnError values, picks an HTTP verb and the contract type name of the reply, and sets the
 * body. It then builds the absolute Uri from the client's base URL plus a fixed path, an optional
 * id and, for the read calls, a query string. The instance keeps only the client, so methods can
 * be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class MailIndicatorsFacadeBatch
    {
        /// <summary>
        /// Only its base URL is used. The constructor accepts null without a check, which fails
        /// later with a NullReferenceException.
        /// </summary>
        private IRestClient restClient;

        /// <summary>
        /// Initializes a new instance of the <see cref="MailIndicatorsFacadeBatch" /> class.
        /// </summary>
        /// <param name="restClient">The rest client.</param>
        public MailIndicatorsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets the Mail Indicators.
        /// </summary>
        /// <returns>Request object</returns>
        public Contract.Request GetAll(bool? maintenanceMode = false, Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Each request built here starts with Id 0 and ContinueOnError false.
            // DependsOnRequests is stored as given.
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MailIndicators"
            };
            request.Content = null;

            // maintenanceMode is the only fixed key and defaults to false. A null value is still
            // added under that key.
            Dictionary<string, object> queryparameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            // Caller entries are appended, so {"sort": "name"} gives maintenanceMode then sort.
            // Repeating "maintenanceMode" there makes ToDictionary throw an ArgumentException.
            if (queryParameters != null) queryparameters = queryparameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // No slash is inserted after GetBaseUrl. The query string is appended after
            // "MailIndicators/".
            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/MailIndicators/" + QueryStringHelper.BuildQueryStrings(queryparameters);
            return request;
        }

        /// <summary>
        /// Gets the Mail Indicator summaries.
        /// </summary>
        /// <returns>Request object</returns>
        public Contract.Request GetSummaries(Contract.DependsOnRequests dependsOnRequests = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MailIndicatorSummaries"
            };
            request.Content = null;

            // This Uri has no query string and no id.
            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/MailIndicators/Summary";
            return request;
        }

        /// <summary>
        /// Gets the Mail Indicator.
        /// </summary>
        /// <param name="id">The MailIndicator identifier.</param>
        /// <returns>Request object</returns>
        public Contract.Request Get(int id, bool? maintenanceMode = false, Contract.DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.MailIndicator"
            };
            request.Content = null;

            Dictionary<string, object> queryparameters = new Dictionary<string, object>
            {
                { "maintenanceMode", maintenanceMode },
            };

            if (queryParameters != null) queryparameters = queryparameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

            // The id is followed directly by the query string, so id 12 yields "MailIndicators/12"
            // and then the BuildQueryStrings output.
            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/MailIndicators/{id}{QueryStringHelper.BuildQueryStrings(queryparameters)}";
            return request;
        }

        /// <summary>
        /// Create MailIndicator
        /// </summary>
        /// <returns>Request object</returns>
        public Contract.Request Create(Contract.MailIndicator data, Contract.DependsOnRequests dependsOnRequests = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.MailIndicator"
            };
            // The supplied MailIndicator becomes the body with no validation.
            request.Content = data;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/MailIndicators/";
            return request;
        }

        /// <summary>
        /// Update MailIndicator
        /// </summary>
        /// <param name="id">The MailIndicator identifier.</param>
        /// <returns>Request object</returns>
        public Contract.Request Update(int id, Contract.MailIndicator data, Contract.DependsOnRequests dependsOnRequests = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.MailIndicator"
            };
            request.Content = data;

            // Only the path id selects the record to replace. An id inside data is not checked
            // against it.
            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/MailIndicators/{id}";
            return request;
        }

        /// <summary>
        /// Delete MailIndicator
        /// </summary>
        /// <param name="id">The MailIndicator identifier.</param>
        /// <returns>Request object</returns>
        public Contract.Request Delete(int id, Contract.DependsOnRequests dependsOnRequests = null)
        {
            Contract.Request request = new Contract.Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // Delete carries no body and expects a NoResponse result.
            request.Content = null;

            request.Uri = $"{this.restClient.GetBaseUrl()}ReferenceData/MailIndicators/{id}";
            return request;
        }
    }
}
