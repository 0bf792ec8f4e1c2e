/*
 * Describes the configuration GET as a Request object instead of sending it, so it can be handed
 * on with other requests; the stored IRestClient supplies only the base URL.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ConfigurationFacadeBatch
    {
        private IRestClient restClient;

        public ConfigurationFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'GET /PaymentGateway/Configuration/'
        /// </summary>
        public Request GetConfiguration(DependsOnRequests dependsOnRequests = null)
        {
            // Content is null because a GET has no body; Id 0 and ContinueOnError false are fixed,
            // and dependsOnRequests passes through untouched, null when omitted.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PaymentGatewayConfiguration",
                Content = null,
                Uri = restClient.GetBaseUrl() + string.Format("PaymentGateway/Configuration/")
            };
        }
    }
}
