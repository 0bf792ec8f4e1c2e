using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Handles crud operations for facilities
    /// </summary>
    public class FacilitiesFacade
    {
        /// <summary>
        /// Full CRUD plus Screens. Every method awaits one call and returns the response unchanged.
        /// </summary>
        private IRestClient restClient;
        public FacilitiesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Fetches all facilities in the system
        /// </summary>
        /// <returns></returns>
        public async Task<RestResponse<Facilities>> GetAll()
        {
            var uri = $"TXN/Facilities/";
            var response = await restClient.AtUrl(uri).Get<Facilities>();

            return response;
        }

        /// <summary>
        /// Fetches all facility summaries in the system
        /// </summary>
        /// <returns></returns>
        public async Task<RestResponse<FacilitySummaries>> GetSummaries()
        {
            // Summary is a literal segment. It cannot collide with the int id route.
            var uri = $"TXN/Facilities/Summary";
            var response = await restClient.AtUrl(uri).Get<FacilitySummaries>();

            return response;
        }

        /// <summary>
        /// Provides fetch operation for a single facility
        /// </summary>
        /// <param name="id">Id of facility</param>
        /// <returns></returns>
        public async Task<RestResponse<Facility>> Get(int id)
        {
            var uri = $"TXN/Facilities/{id}";
            var response = await restClient.AtUrl(uri).Get<Facility>();

            return response;
        }

        /// <summary>
        /// Provides get screens operation for a facility
        /// </summary>
        /// <param name="facilityId">Id of facility</param>
        /// <returns></returns>
        public async Task<RestResponse<ScreenMap>> GetScreens(int facilityId)
        {
            // Screens hangs off a single facility and returns a ScreenMap, not a list of
            // facilities.
            var uri = $"TXN/Facilities/{facilityId}/Screens";
            var response = await restClient.AtUrl(uri).Get<ScreenMap>();

            return response;
        }

        /// <summary>
        /// Provides creates operation for a facility
        /// </summary>
        /// <param name="facility">Body</param>
        /// <returns></returns>
        public async Task<RestResponse<Facility>> Create(Facility facility)
        {
            var uri = $"TXN/Facilities/";
            var response = await restClient.AtUrl(uri).Post<Facility, Facility>(facility);

            return response;
        }

        /// <summary>
        /// Provides updates operation for a facility
        /// </summary>
        /// <param name="id">Id of facility</param>
        /// <param name="facility">Body</param>
        /// <returns></returns>
        public async Task<RestResponse<Facility>> Update(int id, Facility facility)
        {
            var uri = $"TXN/Facilities/{id}";
            // The id in the path decides which facility is updated, whatever the body contains.
            var response = await restClient.AtUrl(uri).Put<Facility, Facility>(facility);

            return response;
        }

        /// <summary>
        /// Provides deletes operation for a facility
        /// </summary>
        /// <param name="id">Id of faciltiy</param>
        /// <returns></returns>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"TXN/Facilities/{id}";
            // The caller has to inspect the NoResponse result to learn whether the delete
            // succeeded.
            var response = await restClient.AtUrl(uri).Delete();

            return response;
        }
    }
}
