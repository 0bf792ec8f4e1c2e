using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Builds Request objects for the zone endpoints without sending them; the routes and return
    /// types must match ZonesFacade.
    /// </summary>
    public class ZonesFacadeBatch
    {
        /// <summary>
        /// Only used to read the base URL for the absolute request URIs.
        /// </summary>
        IRestClient restClient;

        public ZonesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all zones
        /// <para>API Call: GET TXN/Zones</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        public Request GetAll(string zoneMapIds = "", DependsOnRequests dependsOnRequests = null)
        {
            // The empty-string default means the key is always present, as in ZonesFacade.GetAll.
            var parameters = new Dictionary<string, object>
            {
                { "zoneMapIds", zoneMapIds },
            };

            // Like every request here it has Id 0 and ContinueOnError false; callers that need
            // other values must set them on the result.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                Uri = restClient.GetBaseUrl() + "TXN/Zones/" + QueryStringHelper.BuildQueryStrings(parameters),
                ReturnTypeString = typeof(Zones).ToString()
            };
        }

        /// <summary>
        /// Get current zone summaries that match the input parameters
        /// <para>API Call: GET TXN/Zones/Summary</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        /// <param name="zoneMapIds">(optional) Supply zoneMapIds to filter the zone maps that are included</param>
        public Request GetSummaries(string zoneMapIds = "", DependsOnRequests dependsOnRequests = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "zoneMapIds", zoneMapIds },
            };

            // The Summary route has no trailing slash, matching ZonesFacade.GetSummaries.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                Uri = restClient.GetBaseUrl() + "TXN/Zones/Summary" + QueryStringHelper.BuildQueryStrings(parameters),
                ReturnTypeString = typeof(ZoneSummaries).ToString()
            };
        }

        /// <summary>
        /// Get a zone of a zone map
        /// <para>API Call: GET TXN/Zones/{zoneMapId},{id}</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        /// <param name="zoneMapId">Id of the zone map</param>
        /// <param name="zoneId">Id of the zone</param>
        public Request Get(int zoneMapId, int zoneId, DependsOnRequests dependsOnRequests = null)
        {
            // The base URL must end with a slash, since it is joined to the route directly; the
            // ids form one comma-joined segment, for example 12,3.
            var uri = $"{restClient.GetBaseUrl()}TXN/Zones/{zoneMapId},{zoneId}";
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                Uri = uri,
                ReturnTypeString = typeof(Zone).ToString()
            };
        }

        /// <summary>
        /// Create a draft version of the zone, with appropriate inventory ids
        /// <para>API Call: POST TXN/Zones</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        /// <param name="data">Zone description object</param>
        public Request Create(Zone data, DependsOnRequests dependsOnRequests = null)
        {
            // The zone is stored as Content and serialized only when the batch runs.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = data,
                Uri = restClient.GetBaseUrl() + $"TXN/Zones/",
                ReturnTypeString = typeof(Zone).ToString()
            };
        }

        /// <summary>
        /// Update a zone and sets the zone map to draft
        /// <para>API Call: PUT TXN/Zones/{zoneMapId},{id}</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        /// <param name="zoneMapId">Zone map id of the zone to update</param>
        /// <param name="zoneId">The id of the zone to update</param>
        /// <param name="zone">The updated zone</param>
        public Request Update(int zoneMapId, int zoneId, Zone zone, DependsOnRequests dependsOnRequests = null)
        {
            // The path ids and the zone body are set separately; nothing here checks that they
            // agree.
            var uri = $"{restClient.GetBaseUrl()}TXN/Zones/{zoneMapId},{zoneId}";
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Content = zone,
                Uri = uri,
                ReturnTypeString = typeof(Zone).ToString()
            };
        }

        /// <summary>
        /// Delete a zone from the zone list and renumbers subsequent zones.
        /// <para>API Call: DELETE TXN/Zones/{zoneMapId},{id}</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        /// <param name="zoneMapId">Zone map id of the zone to delete</param>
        /// <param name="zoneId">The id of the zone to delete</param>
        public Request Delete(int zoneMapId, int zoneId, DependsOnRequests dependsOnRequests = null)
        {
            // The service renumbers the zones that follow, so later requests in the same batch
            // that name zones by id in this map may target other zones.
            var uri = $"{restClient.GetBaseUrl()}TXN/Zones/{zoneMapId},{zoneId}";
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

        /// <summary>
        /// Get either the zones or zone summaries that match the search criteria. If the zone map id contains a comma, the format should be: "zoneMapId, versionNumber".
        /// <para>API Call: POST TXN/Zones/Search</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>Request that needs to be passed into the IRestService</returns>
        /// <param name="request">On making a Zone search request, the search criteria. If the zone map id contains a comma, the format should be: "zoneMapId, versionNumber".</param>
        public Request Search(ZoneSearchRequest request, DependsOnRequests dependsOnRequests = null)
        {
            // The search criteria become the POST body; the batch expects ZoneSearchResponses
            // back, as in ZonesFacade.Search.
            var uri = $"{restClient.GetBaseUrl()}TXN/Zones/Search";
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = request,
                Uri = uri,
                ReturnTypeString = typeof(ZoneSearchResponses).ToString()
            };
        }
    }
}
