/*
 * Creates unsent batch Request descriptions for CRM/Rankings, one per operation of RankingsFacade.
 * Each method fills a shared template (Id 0, ContinueOnError false, the caller's
 * DependsOnRequests), then chooses the verb, the result type name string and, for POST and PUT
 * only, the ranking as Content. The Uri is absolute: the injected client's base URL is prepended
 * to the same relative path the direct facade would use, so no service call happens here.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using Ralnetor.Service.Facade;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class RankingsFacadeBatch
    {
        /// <summary>
        /// Used only to read the base URL. It is not validated in the constructor.
        /// </summary>
        IRestClient restClient;

        public RankingsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public Request GetAll(int constituentId, Nullable<bool> includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
        {
            // Id stays 0 and the result type is the collection Rankings. Single-item builders name
            // Ranking instead.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Rankings"
            };
            request.Content = null;
            var parameters = new Dictionary<string, object>() {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            // The base must end in '/', since the code concatenates it directly. Base B/ yields
            // B/CRM/Rankings/ plus the helper's query for both keys.
            request.Uri = restClient.GetBaseUrl() + "CRM/Rankings/" + QueryStringHelper.BuildQueryStrings(parameters);
            return request;
        }

        public Request Get(int rankingId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Ranking"
            };
            request.Content = null;
            // For base B/ and rankingId 4, the Uri is B/CRM/Rankings/4.
            request.Uri = string.Format("{0}CRM/Rankings/{1}", restClient.GetBaseUrl(), rankingId);
            return request;
        }

        public Request Create(Ranking ranking, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Ranking"
            };
            // The ranking is attached by reference and the Uri targets the collection, matching a
            // POST that creates a new entry.
            request.Content = ranking;
            request.Uri = restClient.GetBaseUrl() + "CRM/Rankings/";
            return request;
        }

        public Request Update(int rankingId, Ranking ranking, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Ranking"
            };
            // PUT carries the full ranking to the id path. The id in the path and any id in the
            // body are not compared.
            request.Content = ranking;
            request.Uri = string.Format("{0}CRM/Rankings/{1}", restClient.GetBaseUrl(), rankingId);
            return request;
        }

        public Request Delete(int rankingId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // Content is null and the named result is NoResponse, since delete returns no body.
            request.Content = null;
            request.Uri = string.Format("{0}CRM/Rankings/{1}", restClient.GetBaseUrl(), rankingId);
            return request;
        }
    }
}
