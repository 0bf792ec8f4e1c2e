/*
 * Sends ModeOfSaleUserGroups REST calls straight away and returns typed responses for listing,
 * fetching, creating, updating and deleting. Each method builds a relative path and awaits
 * restClient.AtUrl with the matching verb. GetAll takes no filters, so no query string is built.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ModeOfSaleUserGroupsFacade
    {
        private IRestClient restClient;

        public ModeOfSaleUserGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        public async Task<RestResponse<ModeOfSaleUserGroups>> GetAll()
        {
            // This is a fixed collection path with a trailing slash and no query part.
            string uri = "TXN/ModeOfSaleUserGroups/";
            return await restClient.AtUrl(uri).Get<ModeOfSaleUserGroups>();
        }        
        
        
        public async Task<RestResponse<ModeOfSaleUserGroup>> Get(int modeOfSaleUserGroupId)
        {
            // Group 3 gives "TXN/ModeOfSaleUserGroups/3", relative to the client's base URL.
            var uri = $"TXN/ModeOfSaleUserGroups/{modeOfSaleUserGroupId}";
            return await restClient.AtUrl(uri).Get<ModeOfSaleUserGroup>();
        }        
        
        
        public async Task<RestResponse<ModeOfSaleUserGroup>> Create(ModeOfSaleUserGroup modeOfSaleUserGroup)
        {
            var uri = $"TXN/ModeOfSaleUserGroups/";
            // Both type arguments are ModeOfSaleUserGroup: one for the posted body and one for the
            // response.
            return await restClient.AtUrl(uri).Post<ModeOfSaleUserGroup, ModeOfSaleUserGroup>(modeOfSaleUserGroup);
        }        
        
        
        public async Task<RestResponse<ModeOfSaleUserGroup>> Update(int modeOfSaleUserGroupId, ModeOfSaleUserGroup modeOfSaleUserGroup)
        {
            var uri = $"TXN/ModeOfSaleUserGroups/{modeOfSaleUserGroupId}";
            // The id picks the target and the body carries the new values; they are supplied
            // separately.
            return await restClient.AtUrl(uri).Put<ModeOfSaleUserGroup, ModeOfSaleUserGroup>(modeOfSaleUserGroup);
        }        
        
        
        public async Task<RestResponse<NoResponse>> Delete(int modeOfSaleUserGroupId)
        {
            var uri = $"TXN/ModeOfSaleUserGroups/{modeOfSaleUserGroupId}";
            // No body is sent, and the response type is RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }        
        
    }
}
