namespace Ralnetor.Service.Facade
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    
    using Ralnetor.Service.Contract;

    /// <summary>
    /// PriceTypeUserGroups Request Facade.
    /// </summary>
    public class PriceTypeUserGroupsFacade
    {
        /// <summary>
        /// Relative paths only; AtUrl resolves them against the client's base address.
        /// </summary>
        private IRestClient restClient;

        public PriceTypeUserGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a rest response that contains a collection of all the PriceTypeUserGroup.
        /// </summary>
        /// <remarks>Use this service to retrieve a list of PriceTypeUserGroup.</remarks>
        public async Task<RestResponse<PriceTypeUserGroups>> GetAll(string userGroup = "", int? priceTypeId = null)
        {
            var parameters = new Dictionary<string, object> {
                {"userGroup", userGroup},
                {"priceTypeId", priceTypeId},
            };
            // Both filters go through QueryStringHelper, which decides how the empty string and
            // null values appear.
            var uri = "TXN/PriceTypeUserGroups/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PriceTypeUserGroups>();
        }
        /// <summary>
        /// Gets a rest response that contains a specific PriceTypeUserGroup.
        /// </summary>
        /// <remarks>Use this service to retrieve PriceTypeUserGroup.</remarks>
        public async Task<RestResponse<PriceTypeUserGroup>> Get(int priceTypeUserGroupId)
        {
            var uri = string.Format("TXN/PriceTypeUserGroups/{0}", priceTypeUserGroupId);
            return await restClient.AtUrl(uri).Get<PriceTypeUserGroup>();
        }
        /// <summary>
        /// Gets a rest response that contains the newly created PriceTypeUserGroup.
        /// </summary>
        /// <remarks>This service creates a new PriceTypeUserGroup.</remarks>
        public async Task<RestResponse<PriceTypeUserGroup>> Create(PriceTypeUserGroup priceTypeUserGroup)
        {
            var uri = "TXN/PriceTypeUserGroups/";
            return await restClient.AtUrl(uri).Post<PriceTypeUserGroup, PriceTypeUserGroup>(priceTypeUserGroup);
        }
        /// <summary>
        /// Gets a rest response that contains the updated PriceTypeUserGroup.
        /// </summary>
        /// <remarks>This service updates a specific PriceTypeUserGroup.</remarks>
        public async Task<RestResponse<PriceTypeUserGroup>> Update(int priceTypeUserGroupId, PriceTypeUserGroup priceTypeUserGroup)
        {
            var uri = string.Format("TXN/PriceTypeUserGroups/{0}", priceTypeUserGroupId);
            // The same id path serves Get, Update and Delete; the body holds the new state.
            return await restClient.AtUrl(uri).Put<PriceTypeUserGroup, PriceTypeUserGroup>(priceTypeUserGroup);
        }
        /// <summary>
        /// Gets a rest response that contain no content.
        /// </summary>
        /// <remarks>This service deletes a specific PriceTypeUserGroup.</remarks>
        public async Task<RestResponse<Ralnetor.Service.NoResponse>> Delete(int priceTypeUserGroupId)
        {
            var uri = string.Format("TXN/PriceTypeUserGroups/{0}", priceTypeUserGroupId);
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
