using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds unsent division control group requests for a batch. The URLs match those of
    /// DivisionsFacade but include the base address.
    /// </summary>
    public class DivisionsFacadeBatch
    {
        private IRestClient restClient;

        public DivisionsFacadeBatch(IRestClient restClient)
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
        public Request GetForDivision(string divisionId, DependsOnRequests dependsOnRequests = null)

        {
            // divisionId goes into the path unencoded, as in the direct call, so it must be safe
            // to use as a path segment.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/Divisions/{divisionId}/ControlGroups",
                ReturnTypeString = "Ralnetor.Service.Contract.ControlGroupDivisions"
            };
        }

        /// <summary>
        /// Get all control groups associated to one or more divisions. The controlGroupIds and divisionIds take multiple comma separated values.
        /// Divisions which are not in the input DivisionIds or do not have a corresponding Control Group will not be returned.
        /// Likewise, Control Groups not in the inputs will not be returned.
        /// When combined with the userGroupIds any restricted Control Groups will be excluded from the response.
        ///
        /// The response data is a <see cref="Contract.ControlGroupDivisions"/> object.
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)

        {
            // Requests the control groups for every division. No filter arguments are passed.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = default,
                Uri = this.restClient.GetBaseUrl() + $"Security/Divisions/ControlGroups",
                ReturnTypeString = "Ralnetor.Service.Contract.ControlGroupDivisions"
            };
        }
    }
}
