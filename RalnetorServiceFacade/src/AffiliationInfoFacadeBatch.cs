/*
 * Builds, without sending, a POST descriptor for CRM/AffiliationInfo that mirrors
 * AffiliationInfoFacade.PostAffiliation, so it can join a batch.
 */
using System;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// This is a facade for Affiliation Info specific APIs
    /// </summary>
    public class AffiliationInfoFacadeBatch
    {
        private IRestClient restClient;
        public AffiliationInfoFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        public Contract.Request PostAffiliation(Ralnetor.Service.Contract.AffiliationInfo affiliationInfo, Contract.DependsOnRequests dependsOnRequests = null)
        {
            var customRequest = new Contract.Request()
            {
                Content = affiliationInfo,
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.AffiliationInfo"
            };
            // The absolute Uri is the base URL followed directly by the route, so the base needs
            // its own trailing '/'.
            customRequest.Uri =  restClient.GetBaseUrl() + $"CRM/AffiliationInfo/";
            return customRequest;
        }
    }
}
