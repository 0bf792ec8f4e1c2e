/*
 * Sends ModeOfSalePriceTypes REST calls at once and returns typed responses for listing, fetching,
 * creating, updating and deleting. Paths are relative and are resolved by restClient.AtUrl. GetAll
 * adds an optional filter query through QueryStringHelper. ModeOfSalePriceTypesFacadeBatch builds
 * matching Request descriptors without sending them.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ModeOfSalePriceTypesFacade
    {
        private IRestClient restClient;

        public ModeOfSalePriceTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Both filters are nullable and default to null, so calling GetAll() with no arguments
        /// asks for the unfiltered list under whatever rules BuildQueryStrings applies to null
        /// values.
        /// </summary>
        public async Task<RestResponse<ModeOfSalePriceTypes>> GetAll(
            int? modeOfSaleId = default(int?), 
            int? priceTypeId = default(int?))
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                {@"modeOfSaleId", modeOfSaleId},
                {@"priceTypeId", priceTypeId}
            };
            // The query text follows the trailing slash directly: "TXN/ModeOfSalePriceTypes/" plus
            // the helper's output.
            string uri = "TXN/ModeOfSalePriceTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<ModeOfSalePriceTypes>();
        }        
        
        
        public async Task<RestResponse<ModeOfSalePriceType>> Get(int modeOfSalePriceTypeId)
        {
            // Price type 5 gives the relative path "TXN/ModeOfSalePriceTypes/5".
            var uri = $"TXN/ModeOfSalePriceTypes/{modeOfSalePriceTypeId}";
            return await restClient.AtUrl(uri).Get<ModeOfSalePriceType>();
        }        
        
        
        public async Task<RestResponse<ModeOfSalePriceType>> Create(ModeOfSalePriceType modeOfSalePriceType)
        {
            var uri = $"TXN/ModeOfSalePriceTypes/";
            // The same contract type is used for the posted body and for the response.
            return await restClient.AtUrl(uri).Post<ModeOfSalePriceType, ModeOfSalePriceType>(modeOfSalePriceType);
        }        
        
        
        public async Task<RestResponse<ModeOfSalePriceType>> Update(int modeOfSalePriceTypeId, ModeOfSalePriceType modeOfSalePriceType)
        {
            var uri = $"TXN/ModeOfSalePriceTypes/{modeOfSalePriceTypeId}";
            return await restClient.AtUrl(uri).Put<ModeOfSalePriceType, ModeOfSalePriceType>(modeOfSalePriceType);
        }        
        
        
        /// <summary>
        /// Delete sends no body; the awaited call returns RestResponse&lt;NoResponse&gt; because no
        /// entity comes back.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int modeOfSalePriceTypeId)
        {
            var uri = $"TXN/ModeOfSalePriceTypes/{modeOfSalePriceTypeId}";
            return await restClient.AtUrl(uri).Delete();
        }        
        
    }
}
