using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Handles crud operations for hold codes
    /// </summary>
    public class HoldCodesFacade
    {
        /// <summary>
        /// Full CRUD for hold codes, with one awaited call per method.
        /// </summary>
        private IRestClient restClient;
        public HoldCodesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Fetch all hold codes in the system
        /// </summary>
        /// <returns></returns>
        public async Task<RestResponse<HoldCodes>> GetAll()
        {
            var uri = $"TXN/HoldCodes/";
            var response = await restClient.AtUrl(uri).Get<HoldCodes>();

            return response;
        }

        /// <summary>
        /// Provides fetch operation for a single hold code
        /// </summary>
        /// <param name="holdCodeId">Id of HoldCode</param>
        /// <returns></returns>
        public async Task<RestResponse<HoldCode>> Get(int holdCodeId)
        {
            var uri = $"TXN/HoldCodes/{holdCodeId}";
            var response = await restClient.AtUrl(uri).Get<HoldCode>();

            return response;
        }

        /// <summary>
        /// Create a hold code
        /// </summary>
        /// <param name="holdCode">Body</param>
        /// <returns></returns>
        public async Task<RestResponse<HoldCode>> Create(HoldCode holdCode)
        {
            var uri = $"TXN/HoldCodes/";
            // On success the created hold code is returned, typed the same as the body.
            var response = await restClient.AtUrl(uri).Post<HoldCode, HoldCode>(holdCode);

            return response;
        }

        /// <summary>
        /// Update a hold code
        /// </summary>
        /// <param name="holdCodeId">Id of HoldCode</param>
        /// <param name="holdCode">Body</param>
        /// <returns></returns>
        public async Task<RestResponse<HoldCode>> Update(int holdCodeId, HoldCode holdCode)
        {
            var uri = $"TXN/HoldCodes/{holdCodeId}";
            // The path id selects the record, and the body id is not compared to it.
            var response = await restClient.AtUrl(uri).Put<HoldCode, HoldCode>(holdCode);

            return response;
        }

        /// <summary>
        /// Delete a hold code
        /// </summary>
        /// <param name="holdCodeId">Id of HoldCode</param>
        /// <returns></returns>
        public async Task<RestResponse<NoResponse>> Delete(int holdCodeId)
        {
            var uri = $"TXN/HoldCodes/{holdCodeId}";
            // Delete returns NoResponse, so success is read only from the response status.
            var response = await restClient.AtUrl(uri).Delete();

            return response;
        }
    }
}
