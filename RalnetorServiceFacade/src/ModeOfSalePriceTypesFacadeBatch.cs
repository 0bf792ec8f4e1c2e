/*
 * Builds unsent Request descriptors for the ModeOfSalePriceTypes resource, one for each operation
 * of ModeOfSalePriceTypesFacade, so they can be queued and run later. Each builder fills the same
 * fixed fields, sets Content to the entity or null, and forms an absolute Uri by prefixing
 * restClient.GetBaseUrl(). GetAll also passes its two optional filters through QueryStringHelper.
 * Apart from the client reference used for the base URL, no state is kept.
 */
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ModeOfSalePriceTypesFacadeBatch
    {
        private IRestClient restClient;

        public ModeOfSalePriceTypesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// dependsOnRequests follows the filters, so a caller who sets only dependencies must name
        /// it or pass both filters first.
        /// </summary>
        public Request GetAll(int? modeOfSaleId = default(int?), int? priceTypeId = default(int?), DependsOnRequests dependsOnRequests = null)
        {
            // ReturnTypeString is the plural contract name for the list; the single-item builders
            // use ModeOfSalePriceType instead.
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSalePriceTypes",
            };
            request.Content = null;
                       // Both keys go in even when null. They match the sending facade's GetAll,
                       // so a change to one belongs in the other too.
                       Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                {@"modeOfSaleId", modeOfSaleId},
                {@"priceTypeId", priceTypeId}
            };
            // The result is absolute: with base "X/" and helper output Q the Uri becomes
            // "X/TXN/ModeOfSalePriceTypes/Q". The base must end with a slash, because nothing is
            // inserted between the parts.
            request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSalePriceTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            
            return request;
        }        
        
        public Request Get(int modeOfSalePriceTypeId, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSalePriceType",
            };
            request.Content = null;
                // Price type 5 yields the base URL followed by "TXN/ModeOfSalePriceTypes/5"; the
                // id is never sent as a query parameter.
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSalePriceTypes/{modeOfSalePriceTypeId}";
            
            return request;
        }        
        
        public Request Create(ModeOfSalePriceType modeOfSalePriceType, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSalePriceType",
            };
            // The entity is the body and the collection path is the target, as in the sending
            // Create.
            request.Content = modeOfSalePriceType;
            
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSalePriceTypes/";
            
            return request;
        }        
        
        public Request Update(int modeOfSalePriceTypeId, ModeOfSalePriceType modeOfSalePriceType, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSalePriceType",
            };
            // The id from the argument, not any id inside the entity, chooses the path.
            request.Content = modeOfSalePriceType;
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSalePriceTypes/{modeOfSalePriceTypeId}";
            
            return request;
        }        
        
        /// <summary>
        /// No body is sent, and NoResponse is named as the return type because nothing comes back.
        /// </summary>
        public Request Delete(int modeOfSalePriceTypeId, DependsOnRequests dependsOnRequests = null)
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
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSalePriceTypes/{modeOfSalePriceTypeId}";
            
            return request;
        }        
        
    }
}
