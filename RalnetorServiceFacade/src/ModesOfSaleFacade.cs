/*
 * Sends ModesOfSale REST calls straight away and returns typed responses: the full list, a summary
 * list, and fetch, create, update and delete of single modes. Each method builds a path relative
 * to the client's base URL and awaits restClient.AtUrl with the matching verb. None of the calls
 * take query parameters.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ModesOfSaleFacade
    {
        private IRestClient restClient;

        public ModesOfSaleFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        public async Task<RestResponse<ModesOfSale>> GetAll()
        {
            // The collection path keeps its trailing slash, which matches the Create target.
            string uri = "TXN/ModesOfSale/";
            return await restClient.AtUrl(uri).Get<ModesOfSale>();
        }        
        
        
        public async Task<RestResponse<ModeOfSaleSummaries>> GetSummaries()
        {
            // "Summary" is a literal path segment with no trailing slash, and the result is read
            // as ModeOfSaleSummaries rather than ModesOfSale.
            string uri = "TXN/ModesOfSale/Summary";
            return await restClient.AtUrl(uri).Get<ModeOfSaleSummaries>();
        }
                
        public async Task<RestResponse<ModeOfSale>> Get(int modeOfSaleId)
        {
            // Mode 4 gives "TXN/ModesOfSale/4". Because the id is an int, this path never produces
            // the "Summary" segment that GetSummaries uses.
            var uri = $"TXN/ModesOfSale/{modeOfSaleId}";
            return await restClient.AtUrl(uri).Get<ModeOfSale>();
        }        
        
        
        public async Task<RestResponse<ModeOfSale>> Create(ModeOfSale modeOfSale)
        {
            var uri = $"TXN/ModesOfSale/";
            // The mode is the posted body and the response is read as a ModeOfSale too.
            return await restClient.AtUrl(uri).Post<ModeOfSale, ModeOfSale>(modeOfSale);
        }        
        
        
        public async Task<RestResponse<ModeOfSale>> Update(int modeOfSaleId, ModeOfSale modeOfSale)
        {
            var uri = $"TXN/ModesOfSale/{modeOfSaleId}";
            // The path id and the body are supplied separately and not compared.
            return await restClient.AtUrl(uri).Put<ModeOfSale, ModeOfSale>(modeOfSale);
        }        
        
        
        public async Task<RestResponse<NoResponse>> Delete(int modeOfSaleId)
        {
            var uri = $"TXN/ModesOfSale/{modeOfSaleId}";
            // Delete sends no body and returns RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }        
        
    }
}
