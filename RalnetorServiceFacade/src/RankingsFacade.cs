/*
 * Sends requests to the CRM/Rankings endpoints and awaits each typed RestResponse. Methods form a
 * relative path, a filtered query for the list or an id segment for single rankings, and pass it
 * to restClient.AtUrl before calling Get, Post, Put or Delete. The client is responsible for the
 * base URL and for sending.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using Ralnetor.Service.Facade;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class RankingsFacade
    {
        /// <summary>
        /// Injected once and not null-checked. A null client fails at the first AtUrl call.
        /// </summary>
        IRestClient restClient;

        public RankingsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Rankings>> GetAll(int constituentId, Nullable<bool> includeAffiliations = null)
        {
            // A null includeAffiliations is still put in the dictionary, and QueryStringHelper
            // determines whether it reaches the query.
            var parameters = new Dictionary<string, object>() {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            var uri = "CRM/Rankings/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Rankings>();
        }

        public async Task<RestResponse<Ranking>> Get(int rankingId)
        {
            // A rankingId of 9 gives CRM/Rankings/9. The same shape is used for update and delete.
            var uri = string.Format("CRM/Rankings/{0}", rankingId);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Ranking>();
        }

        public async Task<RestResponse<Ranking>> Create(Ranking ranking)
        {
            var uri = "CRM/Rankings/";
            // Create posts to the collection path with no id, and reads the reply back as a
            // Ranking.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Ranking, Ralnetor.Service.Contract.Ranking> (ranking);
        }

        public async Task<RestResponse<Ranking>> Update(int rankingId, Ranking ranking)
        {
            var uri = string.Format("CRM/Rankings/{0}", rankingId);
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Ranking, Ralnetor.Service.Contract.Ranking> (ranking);
        }

        public async Task<RestResponse<NoResponse>> Delete(int rankingId)
        {
            var uri = string.Format("CRM/Rankings/{0}", rankingId);
            // The result carries no payload, only the NoResponse type from the client.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
