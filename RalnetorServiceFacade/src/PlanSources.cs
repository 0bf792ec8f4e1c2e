using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Direct facade for plan sources. Each method sends its call at once through the shared client
    /// and awaits the typed response.
    /// </summary>
    public class PlanSourcesFacade
    {
        /// <summary>
        /// This is set only in the constructor. It is never checked for null, so a null client
        /// fails only on the first call.
        /// </summary>
        private IRestClient restClient;

        public PlanSourcesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Returns the list of source types for giving plans, as defined in Administration > Data Dictionaries > Plans > Source.
        /// </summary>
        /// <param name="filter">Allows the value &#39;readwrite&#39;, and only licensed roles returned</param>
        /// <param name="maintenanceMode">Returns all records where a value would be fetched with maintenance mode enabled. This allows you to return all the records regardless of the requesting person&#39;s date sensitivity constraint.</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PlanSources>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // filter and maintenanceMode are always put in first. A null maintenanceMode still
            // goes in as an entry with a null value.
            Dictionary<string, object> parameters = new Dictionary<string, object> {
                {"filter", filter}, 
                {"maintenanceMode", maintenanceMode}
            };
            // Caller keys are added after the defaults. ToDictionary throws ArgumentException if
            // queryParameters repeats "filter" or "maintenanceMode", so extras cannot override
            // these two.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The path is relative and ends in a slash before the query text. The client resolves
            // it against its base URL.
            string uri = $"ReferenceData/PlanSources/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PlanSources>();
        }
        
        /// <summary>
        /// Returns a list of plan sources with labels that can be translated in the UI.  Use this endpoint for data migration or lookups where a particular plan source is referenced by its description, rather than its ID.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.PlanSourceSummaries>> GetSummaries()
        {
            // The summary list takes no filter or maintenance flag, so nothing but the fixed path
            // is sent.
            string uri = "ReferenceData/PlanSources/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PlanSourceSummaries>();
        }

        /// <summary>
        /// Get a single plan source.
        /// </summary>
        /// <param name="id">PlanSource ID (path)</param>
        /// <param name="filter">Allows the value &#39;readwrite&#39;, and only licensed roles returned</param>
        /// <param name="maintenanceMode">Returns all records where a value would be fetched with maintenance mode enabled. This allows you to return all the records regardless of the requesting person&#39;s date sensitivity constraint.</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PlanSource>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // These are the same defaults as GetAll, so single and list reads are filtered the
            // same way.
            Dictionary<string, object> parameters = new Dictionary<string, object> {
                {"filter", filter}, 
                {"maintenanceMode", maintenanceMode}
            };
            // A duplicate key in queryParameters throws here before any request is made.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The query text follows the id with no slash. For id 7 the path is
            // "ReferenceData/PlanSources/7" plus the query.
            string uri = $"ReferenceData/PlanSources/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PlanSource>();
        }

        /// <summary>
        /// Create a plan source reference.
        /// </summary>
        /// <param name="data">PlanSource data</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PlanSource>> Create(Ralnetor.Service.Contract.PlanSource data)
        {
            // Create posts to the collection path, which keeps the trailing slash used by GetAll.
            string uri = $"ReferenceData/PlanSources/";
            // The body and the response share the PlanSource type, so the caller gets back the
            // stored record.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PlanSource, Ralnetor.Service.Contract.PlanSource>(data);    
        }
        
        /// <summary>
        /// Update a plan source reference.
        /// </summary>
        /// <param name="id">PlanSource ID (path)</param>
        /// <param name="data">PlanSource data</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PlanSource>> Update(int id, Ralnetor.Service.Contract.PlanSource data)
        {
            // The id in the path selects the record. data is sent as the full PUT body.
            string uri = $"ReferenceData/PlanSources/{id}";
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.PlanSource, Ralnetor.Service.Contract.PlanSource>(data);    
        }

        /// <summary>
        /// Delete a plan source reference.
        /// </summary>
        /// <param name="id">PlanSource ID (path)</param>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/PlanSources/{id}";
            // The response is typed NoResponse, so a successful delete carries no payload.
            return await restClient.AtUrl(uri).Delete();
        }
    }
    
    /// <summary>
    /// Batch counterpart of PlanSourcesFacade. Each method only builds a Request and sends nothing;
    /// the caller runs it later as part of a batch.
    /// </summary>
    public class PlanSourcesFacadeBatch
    {
        /// <summary>
        /// This client is used only for GetBaseUrl, because these requests never go through AtUrl.
        /// </summary>
        private IRestClient restClient;

        public PlanSourcesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Returns the list of source types for giving plans, as defined in Administration > Data Dictionaries > Plans > Source.
        /// <param name="filter">Allows the value &#39;readwrite&#39;, and only licensed roles returned</param>
        /// <param name="maintenanceMode">Returns all records where a value would be fetched with maintenance mode enabled. This allows you to return all the records regardless of the requesting person&#39;s date sensitivity constraint.</param>
        /// </summary>
        public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // Every request is built with Id 0 and ContinueOnError false. ReturnTypeString names
            // the contract type the batch response should be read as, so it must match the
            // endpoint.
            Request request = new Request {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                Content = null,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PlanSources"
            };
            // These are the same defaults and merge rule as the direct GetAll.
            Dictionary<string, object> q = new Dictionary<string, object> {
                {"filter", filter}, 
                {"maintenanceMode", maintenanceMode}
            };
            // A repeated "filter" or "maintenanceMode" key in queryParameters throws
            // ArgumentException while the request is being built.
            if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            string restQuery = QueryStringHelper.BuildQueryStrings(q);
            // The base URL is prepended here because a batched Request carries a complete address
            // rather than a path relative to the client.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PlanSources/{restQuery}";
            
            return request;
        }
        
        /// <summary>
        /// Returns a list of plan sources with labels that can be translated in the UI.  Use this endpoint for data migration or lookups where a particular plan source is referenced by its description, rather than its ID.
        /// </summary>
        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            // There is no query string, so only dependsOnRequests can vary between calls.
            Request request = new Request {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                Content = null,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PlanSourceSummaries"
            };
            // This must stay in step with the direct GetSummaries path, with the base URL added.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PlanSources/Summary";
            return request;
        }

        /// <summary>
        /// Get a single plan source.
        /// <param name="id">PlanSource ID (path)</param>
        /// <param name="filter">Allows the value &#39;readwrite&#39;, and only licensed roles returned</param>
        /// <param name="maintenanceMode">Returns all records where a value would be fetched with maintenance mode enabled. This allows you to return all the records regardless of the requesting person&#39;s date sensitivity constraint.</param>
        /// </summary>
        public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
        {
            // ReturnTypeString is the single-item type here, not the list type used by GetAll.
            Request request = new Request {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                Content = null,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.PlanSource"
            };
            Dictionary<string, object> q = new Dictionary<string, object> {
                {"filter", filter}, 
                {"maintenanceMode", maintenanceMode}
            };
            // As in GetAll, a duplicate key in queryParameters throws here.
            if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            string restQuery = QueryStringHelper.BuildQueryStrings(q);
            // The id is placed straight before the query text. For id 7 this gives base URL +
            // "ReferenceData/PlanSources/7" + query.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PlanSources/{id}{restQuery}";
            
            return request;
        }

        /// <summary>
        /// Create a plan source reference.
        /// <param name="data">PlanSource data</param>
        /// </summary>
        public Request Create(Ralnetor.Service.Contract.PlanSource data, DependsOnRequests dependsOnRequests = null)
        {
            // data becomes the request Content for the batch to send as the POST body.
            Request request = new Request {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                Content = data,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PlanSource"
            };
            // This is the collection path with a trailing slash, the same as the direct Create.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PlanSources/";
            return request;
        }
        
        /// <summary>
        /// Update a plan source reference.
        /// <param name="id">PlanSource ID (path)</param>
        /// <param name="data">PlanSource data</param>
        /// </summary>
        public Request Update(int id, Ralnetor.Service.Contract.PlanSource data, DependsOnRequests dependsOnRequests = null)
        {
            // PUT carries data as Content; the id only picks the target in the URI.
            Request request = new Request {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                Content = data,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.PlanSource"
            };
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PlanSources/{id}";
            return request;
        }

        /// <summary>
        /// Delete a plan source reference.
        /// <param name="id">PlanSource ID (path)</param>
        /// </summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            // Content stays null and the NoResponse type name marks that no body is expected back.
            Request request = new Request {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                Content = null,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            // This is the same address as Update. Only HttpMethod tells the two apart.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PlanSources/{id}";
            return request;
        }
    }
}
