/*
 * Returns Contract.Request descriptors for the CRM/Affiliations routes instead of calling them,
 * matching AffiliationsFacade's operations. Each builder records the verb, optional body,
 * dependsOnRequests and a response type name string, then sets Uri to GetBaseUrl() plus the route.
 * Sending the descriptors, and honouring any dependencies, happens outside this class.
 */
using System;
using System.Collections.Generic;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// This is a facade for Affiliation specific APIs
    /// </summary>
    public class AffiliationsFacadeBatch
    {
        /// <summary>
        /// Used only to read the base URL when each Uri is composed.
        /// </summary>
        private IRestClient restClient;
        public AffiliationsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// All six filters and dependsOnRequests are optional. Because dependsOnRequests comes
        /// last, a caller giving only dependencies must name that argument, and omitting every
        /// argument still yields a valid descriptor with null filters.
        /// </summary>
        public Contract.Request GetAll(int? individualConstituentId = null, int? groupConstituentId = null, DateTime? startActiveDate = null, DateTime? endActiveDate = null, bool? primaryOnly = null, bool? showWithGroup = null, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Affiliations"
            };
            var queryParams = new Dictionary<string, object>{{"individualConstituentId", individualConstituentId},{"groupConstituentId", groupConstituentId},{"startActiveDate", startActiveDate},{"endActiveDate", endActiveDate},{"primaryOnly", primaryOnly},{"showWithGroup", showWithGroup}};
            // Base URL and route are joined with no separator. A base of 'host/api/' yields
            // 'host/api/CRM/Affiliations/' followed by the query text.
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Affiliations/" + QueryStringHelper.BuildQueryStrings(queryParams);
            return customRequest;
        }
        public Contract.Request Get(int affiliationId, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Affiliation"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Affiliations/{affiliationId}";
            return customRequest;
        }
        /// <summary>
        /// The affiliation object becomes Content, and the expected result type is a single
        /// Affiliation.
        /// </summary>
        public Contract.Request Create(Ralnetor.Service.Contract.Affiliation affiliation, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = affiliation,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Affiliation"
            };
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/Affiliations/";
            return customRequest;
        }
        /// <summary>
        /// affiliationId determines the path and affiliation is the body; the two are not compared.
        /// </summary>
        public Contract.Request Update(int affiliationId, Ralnetor.Service.Contract.Affiliation affiliation, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = affiliation,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Affiliation"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Affiliations/{affiliationId}";
            return customRequest;
        }
        /// <summary>
        /// Body-less DELETE whose expected return type is NoResponse.
        /// </summary>
        public Contract.Request Delete(int affiliationId, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = null,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            customRequest.Uri =  $"{restClient.GetBaseUrl()}CRM/Affiliations/{affiliationId}";
            return customRequest;
        }
    }
}
