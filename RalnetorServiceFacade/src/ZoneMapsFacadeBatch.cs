using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds Request objects for the zone map endpoints without sending them; each must be passed
    /// to the batch service to run, and its route must match ZoneMapsFacade.
    /// </summary>
    public class ZoneMapsFacadeBatch
    {
        /// <summary>
        /// Only used to read the base URL, because batch requests carry an absolute URI rather than
        /// a path relative to the client.
        /// </summary>
        IRestClient restClient;

        public ZoneMapsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all zone maps
        /// <para>API Call: GET TXN/ZoneMaps</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        public Request GetAll(int? facilityId = null, int? seatMapId = null, DependsOnRequests dependsOnRequests = null)
        {
            // Same filter keys as ZoneMapsFacade.GetAll, so both paths produce the same query
            // string for the same arguments.
            var parameters = new Dictionary<string, object>
            {
                { "facilityId", facilityId },
                { "seatMapId", seatMapId },
            };

            // Every request is built with Id 0 and ContinueOnError false; a caller that needs
            // distinct ids or wants the batch to go on after a failure must set them on the
            // returned object.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                Uri = restClient.GetBaseUrl() + "TXN/ZoneMaps/" + QueryStringHelper.BuildQueryStrings(parameters),
                ReturnTypeString = typeof(ZoneMaps).ToString()
            };
        }

        /// <summary>
        /// Get all draft zone map summaries that match the input parameters.
        /// <para>API Call: GET TXN/ZoneMaps/Summary</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        public Request GetSummaries(int? facilityId = null, int? seatMapId = null, DependsOnRequests dependsOnRequests = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "facilityId", facilityId },
                { "seatMapId", seatMapId },
            };

            // The only differences from GetAll are the Summary route and the ZoneMapSummaries
            // return type.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                Uri = restClient.GetBaseUrl() + "TXN/ZoneMaps/Summary/" + QueryStringHelper.BuildQueryStrings(parameters),
                ReturnTypeString = typeof(ZoneMapSummaries).ToString()
            };
        }

        /// <summary>
        /// Get the zone map with the given id
        /// <para>API Call: GET TXN/ZoneMaps/{id}</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        /// <param name="id">Id of the zone map</param>
        public Request Get(int id, DependsOnRequests dependsOnRequests = null)
        {
            // The base URL and route are joined with no separator, so the base URL must already
            // end with a slash.
            var uri = $"{restClient.GetBaseUrl()}TXN/ZoneMaps/{id}";
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                Uri = uri,
                ReturnTypeString = typeof(ZoneMap).ToString()
            };
        }

        /// <summary>
        /// Create a draft version of the zone map, based on a previous zone map
        /// <para>API Call: POST TXN/ZoneMaps</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        /// <param name="data">Zone map description object</param>
        public Request Create(ZoneMap data, DependsOnRequests dependsOnRequests = null)
        {
            // The zone map object is set as Content as it is; it is serialized when the batch is
            // sent, not here, so changes made to it before sending are included.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = data,
                Uri = restClient.GetBaseUrl() + $"TXN/ZoneMaps/",
                ReturnTypeString = typeof(ZoneMap).ToString()
            };
        }

        /// <summary>
        /// Approves a zone map
        /// <para>API Call: PUT TXN/ZoneMaps/{id}</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        /// <param name="id">The id of the zone map draft to approve</param>
        /// <param name="zoneMap">Describe the zone map draft and pass the desired text for the AsAtChangeReason property</param>
        public Request Update(int id, ZoneMap zoneMap, DependsOnRequests dependsOnRequests = null)
        {
            // A PUT to the id path with the whole zone map as body, matching
            // ZoneMapsFacade.Update.
            var uri = $"{restClient.GetBaseUrl()}TXN/ZoneMaps/{id}";
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Content = zoneMap,
                Uri = uri,
                ReturnTypeString = typeof(ZoneMap).ToString()
            };
        }

        /// <summary>
        /// Deletes a zone map draft
        /// <para>API Call: DELETE TXN/ZoneMaps/{id}</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        /// <param name="id">The id of the zone map draft to delete</param>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            var uri = $"{restClient.GetBaseUrl()}TXN/ZoneMaps/{id}";
            // NoResponse is recorded as the return type so the batch runner expects no body for
            // the delete.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Content = null,
                Uri = uri,
                ReturnTypeString = typeof(NoResponse).ToString()
            };
        }
    }
}
