/*
 * Builds unsent Request descriptors for the ModeOfSaleOffers resource that mirror each call in
 * ModeOfSaleOffersFacade, so the operations can run later as a group. Each builder fills fixed
 * fields (Id 0, ContinueOnError false, the HTTP verb and the contract type name as a string), sets
 * Content, and then sets an absolute Uri. GetAll also appends a query string built from its
 * optional filters. The injected client supplies only the base URL.
 */
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ModeOfSaleOffersFacadeBatch
    {
        private IRestClient restClient;

        public ModeOfSaleOffersFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// asOfDateTime is spelled System.DateTime? because this file does not import the System
        /// namespace. dependsOnRequests comes last so that the filters keep the same positions as
        /// in the sending facade.
        /// </summary>
        public Request GetAll(int? modeOfSaleId = default(int?), string performanceIds = "", string packageIds = "", System.DateTime? asOfDateTime = default(System.DateTime?), DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleOffers",
            };
            // GET requests carry no body, so Content is cleared explicitly.
            request.Content = null;
                       // The keys and their order match ModeOfSaleOffersFacade.GetAll, so both
                       // places have to be edited together for the two query strings to stay
                       // alike. Null and empty values are still added here.
                       Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                {@"modeOfSaleId", modeOfSaleId},
                {@"performanceIds", performanceIds},
                {@"packageIds", packageIds},
                {@"asOfDateTime", asOfDateTime}
            };
            // Unlike the sending facade, the Uri is absolute: base URL, then path, then query. A
            // base of "X/" and helper output Q gives "X/TXN/ModeOfSaleOffers/Q".
            request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleOffers/" + QueryStringHelper.BuildQueryStrings(parameters);
            
            return request;
        }        
        
        public Request Get(int modeOfSaleOfferId, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleOffer",
            };
            request.Content = null;
                // The id lands in the last path segment; offer 42 gives the base URL followed by
                // "TXN/ModeOfSaleOffers/42".
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleOffers/{modeOfSaleOfferId}";
            
            return request;
        }        
        
        public Request Create(ModeOfSaleOffer modeOfSaleOffer, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleOffer",
            };
            // The offer object is the body, and it targets the collection path with no id.
            request.Content = modeOfSaleOffer;
            
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleOffers/";
            
            return request;
        }        
        
        public Request Update(int modeOfSaleOfferId, ModeOfSaleOffer modeOfSaleOffer, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleOffer",
            };
            // The id in the path picks the target, while the body supplies the new values; they
            // are not compared.
            request.Content = modeOfSaleOffer;
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleOffers/{modeOfSaleOfferId}";
            
            return request;
        }        
        
        /// <summary>
        /// Delete names NoResponse as its return type and clears Content, because the call sends
        /// nothing and expects no entity back.
        /// </summary>
        public Request Delete(int modeOfSaleOfferId, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
            };
            request.Content = null;
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleOffers/{modeOfSaleOfferId}";
            
            return request;
        }        
        
    }
}
