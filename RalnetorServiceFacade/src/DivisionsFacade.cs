using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches control groups by division, either for one division given in the path or for all
    /// divisions.
    /// </summary>
    public class DivisionsFacade
    {
        private IRestClient restClient;

        public DivisionsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all control groups associated to one or more divisions. The controlGroupIds and divisionIds take multiple comma separated values.
        /// Divisions which are not in the input DivisionIds or do not have a corresponding Control Group will not be returned.
        /// Likewise, Control Groups not in the inputs will not be returned.
        /// When combined with the userGroupIds any restricted Control Groups will be excluded from the response.
        ///
        /// The response data is a <see cref="Contract.ControlGroupDivisions"/> object.
        /// </summary>
        /// <param name="divisionId"> Division Ids (optional)</param>
        public async Task<RestResponse<ControlGroupDivisions>> GetForDivision(string divisionId)
        {
            // divisionId is placed into the path without encoding. An empty value gives
            // "Divisions//ControlGroups", which is not the same as GetAll.
            string uri = $"Security/Divisions/{divisionId}/ControlGroups";

            return await this.restClient.AtUrl(uri)
                .Get<ControlGroupDivisions>();
        }

        /// <summary>
        /// Get all control groups associated to one or more divisions. The controlGroupIds and divisionIds take multiple comma separated values.
        /// Divisions which are not in the input DivisionIds or do not have a corresponding Control Group will not be returned.
        /// Likewise, Control Groups not in the inputs will not be returned.
        /// When combined with the userGroupIds any restricted Control Groups will be excluded from the response.
        ///
        /// The response data is a <see cref="Contract.ControlGroupDivisions"/> object.
        /// </summary>
        public async Task<RestResponse<ControlGroupDivisions>> GetAll()
        {
            // Has no division segment and no query parameters, even though the summary mentions
            // filters.
            string uri = $"Security/Divisions/ControlGroups";

            return await this.restClient.AtUrl(uri)
                .Get<ControlGroupDivisions>();
        }
    }
}
