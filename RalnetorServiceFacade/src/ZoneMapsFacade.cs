using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Wraps the zone map endpoints and sends each call at once; ZoneMapsFacadeBatch builds the
    /// same calls as Request objects for a later batch, so a route changed here must be changed
    /// there too.
    /// </summary>
    public class ZoneMapsFacade
    {
        /// <summary>
        /// Never reassigned after construction, so every call goes through the client that was
        /// passed in.
        /// </summary>
        IRestClient restClient;

        /// <summary>
        /// The client is stored as given with no null check, so a null client only fails on the
        /// first call.
        /// </summary>
        public ZoneMapsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get all zone maps
        /// <para>API Call: GET TXN/ZoneMaps</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>RestResponse containing the ZoneMaps object</returns>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<ZoneMaps>> GetAll(int? facilityId = null, int? seatMapId = null)
        {
            // Both filters are always put in the dictionary, even when null; any dropping of unset
            // filters is left to QueryStringHelper.BuildQueryStrings.
            var parameters = new Dictionary<string, object>
            {
                { "facilityId", facilityId },
                { "seatMapId", seatMapId },
            };

            // The query string is appended straight after the trailing slash, so the helper's
            // output decides whether a "?" separator appears.
            string uri = "TXN/ZoneMaps/" + QueryStringHelper.BuildQueryStrings(parameters);
            // The call is awaited here, so any exception from the client surfaces from this
            // method's task and not at the call site of AtUrl.
            return await restClient.AtUrl(uri)
                .Get<ZoneMaps>();
        }

        /// <summary>
        /// Get all draft zone map summaries that match the input parameters.
        /// <para>API Call: GET TXN/ZoneMaps/Summary</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <param name="facilityId">(optional) Supply facilityId to filter the zone maps for a particular facility</param>
        /// <param name="seatMapId">(optional) Supply seatMapId to filter the zone maps for a particular seat map</param>
        /// <returns>RestResponse containing the ZoneMapSummaries object</returns>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<ZoneMapSummaries>> GetSummaries(int? facilityId = null, int? seatMapId = null)
        {
            // Uses the same two filter keys as GetAll; the names must match the query parameter
            // names the service expects.
            var parameters = new Dictionary<string, object>
            {
                { "facilityId", facilityId },
                { "seatMapId", seatMapId },
            };

            // Unlike the Zones summary route, this one keeps a trailing slash before the query
            // string, so the two routes are not built the same way.
            var uri = $"TXN/ZoneMaps/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri)
                .Get<ZoneMapSummaries>();
        }

        /// <summary>
        /// Get the zone map with the given id
        /// <para>API Call: GET TXN/ZoneMaps/{id}</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>RestResponse containing the ZoneMap object</returns>
        /// <param name="id">Id of the zone map</param>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<ZoneMap>> Get(int id)
        {
            // The id is written into the path as a plain integer, so zero or a negative id is sent
            // as is and any rejection comes from the service.
            var uri = $"TXN/ZoneMaps/{id}";
            return await restClient.AtUrl(uri)
                .Get<ZoneMap>();
        }

        /// <summary>
        /// Create a draft version of the zone map, based on a previous zone map
        /// <para>API Call: POST TXN/ZoneMaps</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>RestResponse containing the ZoneMap object</returns>
        /// <param name="data">Zone map description object</param>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<ZoneMap>> Create(ZoneMap data)
        {
            // Creation posts to the collection path with no id; the server's reply is read back as
            // a ZoneMap.
            string uri = $"TXN/ZoneMaps/";
            return await restClient.AtUrl(uri)
                .Post<ZoneMap, ZoneMap>(data);
        }

        /// <summary>
        /// Approves a zone map
        /// <para>API Call: PUT TXN/ZoneMaps/{id}</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>RestResponse containing the ZoneMap object</returns>
        /// <param name="id">The id of the zone map draft to approve</param>
        /// <param name="zoneMap">Describe the zone map draft and pass the desired text for the AsAtChangeReason property</param>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<ZoneMap>> Update(int id, ZoneMap zoneMap)
        {
            // Approval is sent as a PUT of the whole zone map to the id path; the body's own id is
            // not checked against the id argument here.
            var uri = $"TXN/ZoneMaps/{id}";
            return await restClient.AtUrl(uri)
                .Put<ZoneMap, ZoneMap>(zoneMap);
        }

        /// <summary>
        /// Deletes a zone map draft
        /// <para>API Call: DELETE TXN/ZoneMaps/{id}</para>
        /// <para>Required Permission: *Any</para>
        /// </summary>
        /// <returns>RestResponse containing noResponse</returns>
        /// <param name="id">The id of the zone map draft to delete</param>
        /// <exception cref="RalnetorException">Base class for any Ralnetor exception</exception>
        /// <exception cref="RalnetorServiceException">Indicates that an error was produced by the Ralnetor web service with details contained in the ServiceError property</exception>
        /// <exception cref="RalnetorServiceException">Deserialization; Validation; Permissions; Parsing</exception>
        /// <exception cref="RalnetorHttpException">When an HTTP correctly formatted HTTP exception occurs, with details in HttpError property</exception>
        /// <exception cref="RalnetorNetworkException">When a network error occurs</exception>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            // Deletion returns NoResponse, so the caller gets no body back, only the wrapper's
            // status.
            var uri = $"TXN/ZoneMaps/{id}";
            return await restClient.AtUrl(uri)
                .Delete();
        }
    }
}
