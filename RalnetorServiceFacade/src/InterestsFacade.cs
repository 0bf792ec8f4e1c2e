using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends each call at once through the rest client, using paths relative to the client's base
    /// URL, unlike the batch builders which prefix the base URL themselves.
    /// </summary>
    public class InterestsFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// Constructor for the InterestsFacade.cs service facade.
        /// </summary>
        public InterestsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Retrieve an interest based on ralnetor id.
        /// </summary>
        /// <param name="interestId">interest id/primary key</param>
        public async Task<RestResponse<Contract.Interest>> Get(int interestId)
        {
            // The path is relative here; the rest client supplies the base URL.
            string uri = $"CRM/Interests/{interestId}";
            return await restClient.AtUrl(uri).Get<Contract.Interest>();
        }
        /// <summary>
        /// Retrieve a list of interests based on the query parameters provided.
        /// </summary>
        /// <param name="constituentId">The ID of the constituent for which to retrieve interests.</param>
        /// <param name="categoryIds">Comma seperated string of either Member category ids or category descriptions.  If specified only interests with these categories are returned.</param>
        /// <param name="includeAffiliations">Include donor affiliations as part of selection criteria.</param>
        public async Task<RestResponse<Contract.Interests>> GetAll(int constituentId, string categoryIds = "", bool? includeAffiliations = null)
        {
            // Nullable and empty values go to the query string helper as they are; what it does
            // with them decides which filters reach the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            { 
                { "constituentId", constituentId }, { "categoryIds", categoryIds }, { "includeAffiliations", includeAffiliations } 
            };

            // The query string is appended right after the trailing slash, giving a path like
            // CRM/Interests/ followed by the query.
            string uri = "CRM/Interests/" + QueryStringHelper.BuildQueryStrings(parameters);
            
            return await restClient.AtUrl(uri).Get<Contract.Interests>();
        }
        /// <summary>
        /// Create an interest record.
        /// </summary>
        /// <param name="interest">New interest.</param>
        /// <returns>Created interest.</returns>
        public async Task<RestResponse<Contract.Interest>> Create(Contract.Interest interest)
        {
            // The trailing slash is kept so the create path matches the collection path used by
            // GetAll.
            string uri = "CRM/Interests/";
            
            return await restClient.AtUrl(uri).Post<Contract.Interest, Contract.Interest>(interest);
        }
        /// <summary>
        /// Update an interest record.
        /// </summary>
        /// <param name="interestId">interest id/primary key</param>
        /// <param name="interest">Resource representation of the interest being updated. Fields missing or supplied with null values will be updated to null, empty or default value based on field type if possible.</param>
        /// <returns>Updated interest.</returns>
        public async Task<RestResponse<Contract.Interest>> Update(int interestId, Contract.Interest interest)
        {
            string uri = $"CRM/Interests/{interestId}";

            // PUT replaces the whole interest, so unset fields are cleared on the server.
            return await restClient.AtUrl(uri).Put<Contract.Interest, Contract.Interest>(interest);
        }
        /// <summary>
        /// Deletes interest with specified id.
        /// </summary>
        /// <param name="interestId">interest id/primary key</param>
        public async Task<RestResponse<NoResponse>> Delete(int interestId)
        {
            string uri = $"CRM/Interests/{interestId}";
            return await restClient.AtUrl(uri).Delete();
        }
        /// <summary>
        /// Create or Update any number of interests.  Operations that end successfully will be reflected in the response.
        /// </summary>
        /// <param name="interests">The interests to create or update.</param>
        /// <returns>Interests that will be created or updated.</returns>
        public async Task<RestResponse<Contract.Interests>> CreateOrUpdate(Contract.Interests interests)
        {
            // One POST carries the whole collection; per the summary only successful operations
            // come back, so the response may hold fewer items than were sent.
            string uri = "CRM/Interests/CreateOrUpdate";
            
            return await restClient.AtUrl(uri).Post<Contract.Interests, Contract.Interests>(interests);
        }
    }
}
