/*
 * Builds unsent Request descriptors for the ModeOfSaleUserGroups resource, matching each call of
 * ModeOfSaleUserGroupsFacade, so they can be queued and run later. Every builder fills the fixed
 * fields, sets Content to the entity or null, and makes an absolute Uri from
 * restClient.GetBaseUrl() plus the resource path. No builder here adds a query string.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ModeOfSaleUserGroupsFacadeBatch
    {
        /// <summary>
        /// Kept only to read the base URL while building requests.
        /// </summary>
        private IRestClient restClient;

        public ModeOfSaleUserGroupsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// dependsOnRequests is the only parameter and is copied onto the request unchanged; null
        /// leaves the request with no dependencies.
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleUserGroups",
            };
            request.Content = null;
                // Base "X/" gives "X/TXN/ModeOfSaleUserGroups/"; the base must end with a slash,
                // because the parts are joined without one.
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleUserGroups/";
            
            return request;
        }        
        
        public Request Get(int modeOfSaleUserGroupId, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleUserGroup",
            };
            request.Content = null;
                // Group 3 gives the base URL followed by "TXN/ModeOfSaleUserGroups/3".
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleUserGroups/{modeOfSaleUserGroupId}";
            
            return request;
        }        
        
        public Request Create(ModeOfSaleUserGroup modeOfSaleUserGroup, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleUserGroup",
            };
            // The group object becomes the body, and the collection path with no id is the target.
            request.Content = modeOfSaleUserGroup;
            
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleUserGroups/";
            
            return request;
        }        
        
        public Request Update(int modeOfSaleUserGroupId, ModeOfSaleUserGroup modeOfSaleUserGroup, DependsOnRequests dependsOnRequests = null)
        {
            Request request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleUserGroup",
            };
            // The path uses the id argument, whatever id the entity itself holds.
            request.Content = modeOfSaleUserGroup;
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleUserGroups/{modeOfSaleUserGroupId}";
            
            return request;
        }        
        
        /// <summary>
        /// NoResponse is named as the return type, and Content stays null.
        /// </summary>
        public Request Delete(int modeOfSaleUserGroupId, DependsOnRequests dependsOnRequests = null)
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
                request.Uri = restClient.GetBaseUrl() + $"TXN/ModeOfSaleUserGroups/{modeOfSaleUserGroupId}";
            
            return request;
        }        
        
    }
}
