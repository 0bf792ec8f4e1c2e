/*
 * Builds batch Request descriptors for the three title reads and sends nothing itself. Each method
 * fills a new Request with the HTTP verb, the expected contract type name, empty content and an
 * absolute URI. These match the paths TitlesFacade calls directly. The optional dependsOnRequests
 * is passed through unchanged.
 */
using System;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class TitlesFacadeBatch
    {
        /// <summary>
        /// Used here only for GetBaseUrl, which is read each time a request is built.
        /// </summary>
        private IRestClient restClient;

        public TitlesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a list of titles
        /// </summary>
        /// <returns>No content returned for this request.</returns>
        public Request GetAll(
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            // Names the same contract type that TitlesFacade.GetAll deserializes into.
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.Titles";
            batchRequest.Content = null;
            // The base URL is joined with no separator, so it has to end in a slash: a base of
            // "X/" gives "X/TXN/Titles/".
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/Titles/"; 
            return batchRequest;
        }

        /// <summary>
        /// Gets a list of title Summaries
        /// </summary>
        /// <returns>No content returned for this request.</returns>
        public Request GetSummaries(
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.TitleSummaries";
            batchRequest.Content = null;
            // Unlike GetAll, this path has no trailing slash, which matches
            // TitlesFacade.GetSummaries.
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/Titles/Summary"; 
            return batchRequest;
        }

        /// <summary>
        /// Gets a title
        /// </summary>
        /// <param name="id">The Title id.</param>
        /// <returns>No content returned for this request.</returns>
        public Request Get(int id,
            DependsOnRequests dependsOnRequests = null)
        {
            var batchRequest = new Request();
            batchRequest.DependsOnRequests = dependsOnRequests;
            batchRequest.Id = 0;
            batchRequest.ContinueOnError = false;
            batchRequest.HttpMethod = "GET";
            batchRequest.ReturnTypeString = "Ralnetor.Service.Contract.Title";
            batchRequest.Content = null;
            // The id is inserted with no range check: 42 gives "TXN/Titles/42", and -1 gives
            // "TXN/Titles/-1".
            batchRequest.Uri = $@"{restClient.GetBaseUrl()}TXN/Titles/{id}"; 
            return batchRequest;
        }
    }
}
