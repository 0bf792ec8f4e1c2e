using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Handles crud operations for facilities
    /// </summary>
    public class FacilitiesFacadeBatch
    {
        /// <summary>
        /// Each method returns a Request with Id 0, ContinueOnError false and the absolute URI. The
        /// caller queues it in a batch.
        /// </summary>
        private IRestClient restClient;
        public FacilitiesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Fetches all facilities in the system
        /// </summary>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)
        {
            // A GET request, so Content stays null below.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Facilities"
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"TXN/Facilities/";
            return request;
        }

        /// <summary>
        /// Fetches all facility summaries in the system
        /// </summary>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.FacilitySummaries"
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"TXN/Facilities/Summary";
            return request;
        }

        /// <summary>
        /// Provides fetch operation for a single facility
        /// </summary>
        /// <param name="id">Id of facility</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Get(int id, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Facility"
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"TXN/Facilities/{id}";
            return request;
        }

        /// <summary>
        /// Provides get screens operation for a facility
        /// </summary>
        /// <param name="facilityId">Id of facility</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request GetScreens(int facilityId, DependsOnRequests dependsOnRequests = null)
        {
            // ReturnTypeString must name ScreenMap to match the async facade return type.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ScreenMap"
            };
            request.Content = null;
            request.Uri = restClient.GetBaseUrl() + $"TXN/Facilities/{facilityId}/Screens";
            return request;
        }

        /// <summary>
        /// Provides creates operation for a facility
        /// </summary>
        /// <param name="facility">Body</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Create(Facility facility, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Facility"
            };
            // The Facility object is stored by reference, so edits made before the batch is sent
            // are included.
            request.Content = facility;
            request.Uri = restClient.GetBaseUrl() + $"TXN/Facilities/";
            return request;
        }

        /// <summary>
        /// Provides updates operation for a facility
        /// </summary>
        /// <param name="id">Id of facility</param>
        /// <param name="facility">Body</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Update(int id, Facility facility, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Facility"
            };
            request.Content = facility;
            request.Uri = restClient.GetBaseUrl() + $"TXN/Facilities/{id}";
            return request;
        }

        /// <summary>
        /// Provides deletes operation for a facility
        /// </summary>
        /// <param name="id">Id of faciltiy</param>
        /// <param name="dependsOnRequests"></param>
        /// <returns></returns>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // NoResponse is the expected type because delete returns no body.
            var request = new Request()
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            request.Content = null;
            // This is the same route as Get and Update. Only HttpMethod separates them.
            request.Uri = restClient.GetBaseUrl() + $"TXN/Facilities/{id}";
            return request;
        }
    }
}
