using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Wraps the zone endpoints and sends each call at once; ZonesFacadeBatch builds the same calls
    /// for a later batch, so the routes in both must stay in step.
    /// </summary>
    public class ZonesFacade
    {
        /// <summary>
        /// Set once in the constructor and used for every call.
        /// </summary>
        IRestClient restClient;

        public ZonesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all zones
        /// <para>API Call: GET TXN/Zones</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>RestResponse containing the Zones object</returns>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<Zones>> GetAll(string zoneMapIds = "")
        {
            // zoneMapIds defaults to an empty string and not null, so the key is always present
            // with a value; whether an empty value is left out depends on QueryStringHelper.
            var parameters = new Dictionary<string, object>
            {
                { "zoneMapIds", zoneMapIds },
            };

            // This route ends in a slash before the query string, while the summary route below
            // does not.
            string uri = "TXN/Zones/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri)
                .Get<Zones>();
        }

        /// <summary>
        /// Get current zone summaries that match the input parameters
        /// <para>API Call: GET TXN/Zones/Summary</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <param name="zoneMapIds">(optional) Supply zoneMapIds to filter the zone maps that are included</param>
        /// <returns>RestResponse containing the ZoneSummaries object</returns>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<ZoneSummaries>> GetSummaries(string zoneMapIds = "")
        {
            // The same single key as GetAll; the value is passed through as one string, so any
            // list of ids must already be joined by the caller.
            var parameters = new Dictionary<string, object>
            {
                { "zoneMapIds", zoneMapIds },
            };

            // There is no slash between "Summary" and the query string, unlike
            // TXN/ZoneMaps/Summary/; the two must not be assumed to share a pattern.
            var uri = $"TXN/Zones/Summary" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri)
                .Get<ZoneSummaries>();
        }

        /// <summary>
        /// Get a zone of a zone map
        /// <para>API Call: GET TXN/Zones/{zoneMapId},{id}</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>RestResponse containing the Zone object</returns>
        /// <param name="zoneMapId">Id of the zone map</param>
        /// <param name="zoneId">Id of the zone</param>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<Zone>> Get(int zoneMapId, int zoneId)
        {
            // A zone is addressed by the pair zone map id and zone id, joined by a comma in one
            // path segment, for example 12 and 3 give TXN/Zones/12,3.
            var uri = $"TXN/Zones/{zoneMapId},{zoneId}";
            return await restClient.AtUrl(uri)
                .Get<Zone>();
        }

        /// <summary>
        /// Create a draft version of the zone, with appropriate inventory ids
        /// <para>API Call: POST TXN/Zones</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>RestResponse containing the Zone object</returns>
        /// <param name="data">Zone description object</param>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<Zone>> Create(Zone data)
        {
            // Creation posts to the collection path; the zone map the new zone belongs to is taken
            // from the body, since the path has no ids.
            string uri = $"TXN/Zones/";
            return await restClient.AtUrl(uri)
                .Post<Zone, Zone>(data);
        }

        /// <summary>
        /// Update a zone and sets the zone map to draft
        /// <para>API Call: PUT TXN/Zones/{zoneMapId},{id}</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>RestResponse containing the Zone object</returns>
        /// <param name="zoneMapId">Zone map id of the zone to update</param>
        /// <param name="zoneId">The id of the zone to update</param>
        /// <param name="zone">The updated zone</param>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<Zone>> Update(int zoneMapId, int zoneId, Zone zone)
        {
            // Uses the same comma-joined key as Get; the ids in the path pick the zone to update,
            // whatever ids the body holds.
            var uri = $"TXN/Zones/{zoneMapId},{zoneId}";
            return await restClient.AtUrl(uri)
                .Put<Zone, Zone>(zone);
        }

        /// <summary>
        /// Delete a zone from the zone list and renumbers subsequent zones.
        /// <para>API Call: DELETE TXN/Zones/{zoneMapId},{id}</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>RestResponse containing noResponse</returns>
        /// <param name="zoneMapId">Zone map id of the zone to delete</param>
        /// <param name="zoneId">The id of the zone to delete</param>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<NoResponse>> Delete(int zoneMapId, int zoneId)
        {
            // The service renumbers the zones that follow, so zone ids read before the delete may
            // point to other zones afterwards.
            var uri = $"TXN/Zones/{zoneMapId},{zoneId}";
            return await restClient.AtUrl(uri)
                .Delete();
        }

        /// <summary>
        /// Get either the zones or zone summaries that match the search criteria. If the zone map id contains a comma, the format should be: "zoneMapId, versionNumber".
        /// <para>API Call: POST TXN/Zones/Search</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>RestResponse containing the Zone search results</returns>
        /// <param name="request">On making a Zone search request, the search criteria. If the zone map id contains a comma, the format should be: "zoneMapId, versionNumber".</param>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<ZoneSearchResponses>> Search(ZoneSearchRequest request)
        {
            // Search is a POST with the criteria in the body rather than a GET with a query
            // string, and the reply is read as ZoneSearchResponses.
            string uri = $"TXN/Zones/Search";
            return await restClient.AtUrl(uri)
                .Post<ZoneSearchRequest, ZoneSearchResponses>(request);
        }
    }
}
