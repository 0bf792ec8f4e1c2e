/*
 * Builds unsent GET Request descriptions for the list contents and list contents details
 * endpoints, with every argument carried in the query string. Both prefix the stored client's base
 * URL, leave Content null and fix Id at 0 and ContinueOnError at false.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ListContentsFacadeBatch
    {
        private IRestClient restClient;

        public ListContentsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'GET /Finance/ListContents/'
        /// </summary>
        public Request Get(System.String listId = "", System.String generate = "", System.String returnData = "", DependsOnRequests dependsOnRequests = null)
        {
            // Arguments are null-coalesced and then escaped, so a null listId sends "listId=" and
            // "1,2" becomes "1%2C2".
            return new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ListContents",
                Content = null,
                Uri = restClient.GetBaseUrl() + string.Format("Finance/ListContents/?listId={0}&generate={1}&returnData={2}", Uri.EscapeDataString(listId ?? ""), Uri.EscapeDataString(generate ?? ""), Uri.EscapeDataString(returnData ?? ""))
            };
        }

        /// <summary>
        /// This method is designed to handle an operation defined as:
        /// 'GET /Finance/ListContents/Details/'
        /// </summary>
        public Request GetDetail(System.String listId = "", System.String generate = "", DependsOnRequests dependsOnRequests = null)
        {
            // Only listId and generate are sent, with no returnData key, and ReturnTypeString
            // names ListContentsDetails rather than ListContents.
            return new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ListContentsDetails",
                Content = null,
                Uri = restClient.GetBaseUrl() + string.Format("Finance/ListContents/Details/?listId={0}&generate={1}", Uri.EscapeDataString(listId ?? ""), Uri.EscapeDataString(generate ?? ""))
            };
        }
    }
}
