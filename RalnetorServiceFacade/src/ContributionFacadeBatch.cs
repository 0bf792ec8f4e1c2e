/*
 * Builds unsent Request descriptions for creating and updating contributions, matching the POST
 * and PUT calls of the async contribution facade. Each method prefixes the stored client's base
 * URL, names Contribution as the return type and carries the caller's contribution as Content.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ContributionFacadeBatch
    {
        private IRestClient restClient;

        public ContributionFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'POST /TXN/Contributions/'
        /// </summary>
        public Request Create(Contribution contribution, DependsOnRequests dependsOnRequests = null)
        {
            // The base URL and relative path are joined by plain concatenation, and no separator
            // is added between them.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Contribution",
                Content = contribution,
                Uri = restClient.GetBaseUrl() + "TXN/Contributions/"
            };
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'PUT /TXN/Contributions/{contributionId}'
        /// </summary>
        public Request Update(System.String contributionId, Contribution contribution, DependsOnRequests dependsOnRequests = null)
        {
            // contributionId is placed into the path unescaped; a null id formats as an empty
            // string, giving "TXN/Contributions/", the same URI Create uses but with PUT.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Contribution",
                Content = contribution,
                Uri = restClient.GetBaseUrl() + string.Format("TXN/Contributions/{0}", contributionId)
            };
        }
    }
}
