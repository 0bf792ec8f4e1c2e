/*
 * Builds unsent Request descriptors for the ModeOfSaleCategories REST resource, one per operation:
 * list, fetch, create, update and delete. A caller can gather these and run them later. Every
 * builder takes the same steps: fill the fixed fields, set Content to the entity or null, then
 * form an absolute Uri from restClient.GetBaseUrl() plus the resource path. The only shared state
 * is the injected client, which is read for its base URL each time a request is built.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ModeOfSaleCategoriesFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl is called on it; nothing in this class sends a request.
        /// </summary>
        private IRestClient restClient;

        public ModeOfSaleCategoriesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// dependsOnRequests is copied onto the request unchanged, so the default null leaves the
        /// request with no dependencies. ReturnTypeString names the expected contract type as text
        /// because Request itself carries no generic type.
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleCategories",
            };
            request.Content = null;
            
                // The base URL is joined with no separator, so it must end with a slash: a base of
                // "X/" gives "X/TXN/ModeOfSaleCategories/". The collection path keeps its trailing
                // slash.
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleCategories/";
            
            return request;
        }        
        
        public Request Get(int modeOfSaleCategoryId, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleCategory",
            };
            request.Content = null;
                // The id goes into the path rather than a query string. With modeOfSaleCategoryId
                // 42 this yields the base URL followed by "TXN/ModeOfSaleCategories/42".
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleCategories/{modeOfSaleCategoryId}";
            
            return request;
        }        
        
        public Request Create(ModeOfSaleCategory modeOfSaleCategory, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleCategory",
            };
            // The entity becomes the body and targets the collection path, so no id appears in the
            // Uri.
            request.Content = modeOfSaleCategory;
            
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleCategories/";
            
            return request;
        }        
        
        public Request Update(int modeOfSaleCategoryId, ModeOfSaleCategory modeOfSaleCategory, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleCategory",
            };
            // Update carries the id in the path and the whole entity as the body; nothing here
            // checks that the two agree.
            request.Content = modeOfSaleCategory;
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleCategories/{modeOfSaleCategoryId}";
            
            return request;
        }        
        
        /// <summary>
        /// Delete sends no body and names NoResponse as its return type, which matches the
        /// RestResponse&lt;NoResponse&gt; that the sending facades return from Delete.
        /// </summary>
        public Request Delete(int modeOfSaleCategoryId, DependsOnRequests dependsOnRequests = null)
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
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleCategories/{modeOfSaleCategoryId}";
            
            return request;
        }        
        
    }
}
