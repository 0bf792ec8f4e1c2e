/*
 * Builds the unsent batch form of the relationships list query. It copies the same six filters
 * into a query on an absolute Uri made from the client's base URL, with the usual Id 0,
 * ContinueOnError false and the caller's DependsOnRequests.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using Ralnetor.Service.Facade;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class RelationshipsFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl is called on it. A null client throws when GetAll runs.
        /// </summary>
        IRestClient restClient;

        public RelationshipsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// dependsOnRequests comes last, after the five optional filters, so a caller setting only
        /// it must name the argument.
        /// </summary>
        public Request GetAll(int constituentId, Nullable<int> associatedConstituentId = null, Nullable<bool> includeAffiliations = null, Nullable<DateTime> startActiveDate = null, Nullable<DateTime> endActiveDate = null, Nullable<bool> activeOnly = null, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Relationships"
            };
            request.Content = null;
            // Null filters, including the start and end DateTime values, still enter the
            // dictionary. The helper controls how each one is rendered or dropped.
            var parameters = new Dictionary<string, object>() {
                { "constituentId", constituentId },
                { "associatedConstituentId", associatedConstituentId },
                { "includeAffiliations", includeAffiliations },
                { "startActiveDate", startActiveDate },
                { "endActiveDate", endActiveDate },
                { "activeOnly", activeOnly }
            };
            // Direct concatenation means the base must end in '/'. Base B/ gives
            // B/CRM/Relationships/ followed by the built query.
            request.Uri = restClient.GetBaseUrl() + "CRM/Relationships/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }
    }
}
