/*
 * Sends ModeOfSaleOffers REST calls straight away and returns each typed response: a filtered
 * list, fetch, create, update and delete. Each method builds a path relative to the client's base
 * URL, hands it to restClient.AtUrl and awaits the matching verb call. The paths match those in
 * ModeOfSaleOffersFacadeBatch, which only describes requests and does not send them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ModeOfSaleOffersFacade
    {
        private IRestClient restClient;

        public ModeOfSaleOffersFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// Every filter is optional. Ids default to null, the two id-list strings to empty, and
        /// asOfDateTime to null.
        /// </summary>
        public async Task<RestResponse<ModeOfSaleOffers>> GetAll(
            int? modeOfSaleId = default(int?), 
            string performanceIds = "", 
            string packageIds = "", 
            DateTime? asOfDateTime = default(DateTime?))
        {
            // All four keys go into the dictionary every time, even when a value is null or empty.
            // What BuildQueryStrings does with such values decides which of them reach the query.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                {@"modeOfSaleId", modeOfSaleId},
                {@"performanceIds", performanceIds},
                {@"packageIds", packageIds},
                {@"asOfDateTime", asOfDateTime}
            };
            // The helper's output is appended directly after the trailing slash, so the relative
            // path is "TXN/ModeOfSaleOffers/" followed by whatever text the helper returns.
            string uri = "TXN/ModeOfSaleOffers/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<ModeOfSaleOffers>();
        }        
        
        
        public async Task<RestResponse<ModeOfSaleOffer>> Get(int modeOfSaleOfferId)
        {
            // With modeOfSaleOfferId 7 the path is "TXN/ModeOfSaleOffers/7", with no leading
            // slash, so it sits under the client's base URL.
            var uri = $"TXN/ModeOfSaleOffers/{modeOfSaleOfferId}";
            return await restClient.AtUrl(uri).Get<ModeOfSaleOffer>();
        }        
        
        
        public async Task<RestResponse<ModeOfSaleOffer>> Create(ModeOfSaleOffer modeOfSaleOffer)
        {
            var uri = $"TXN/ModeOfSaleOffers/";
            // Both type arguments are ModeOfSaleOffer: the offer goes out as the body and the
            // response is read back as an offer.
            return await restClient.AtUrl(uri).Post<ModeOfSaleOffer, ModeOfSaleOffer>(modeOfSaleOffer);
        }        
        
        
        public async Task<RestResponse<ModeOfSaleOffer>> Update(int modeOfSaleOfferId, ModeOfSaleOffer modeOfSaleOffer)
        {
            var uri = $"TXN/ModeOfSaleOffers/{modeOfSaleOfferId}";
            return await restClient.AtUrl(uri).Put<ModeOfSaleOffer, ModeOfSaleOffer>(modeOfSaleOffer);
        }        
        
        
        public async Task<RestResponse<NoResponse>> Delete(int modeOfSaleOfferId)
        {
            var uri = $"TXN/ModeOfSaleOffers/{modeOfSaleOfferId}";
            return await restClient.AtUrl(uri).Delete();
        }        
        
    }
}
