using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Direct facade for plan priorities. Each method sends its call at once through the shared
    /// client and awaits the typed response.
    /// </summary>
    public class PlanPrioritiesFacade
    {
        /// <summary>
        /// This is set only in the constructor. It is never checked for null, so a null client
        /// fails only on the first call.
        /// </summary>
        private IRestClient restClient;

        public PlanPrioritiesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Returns the list of plan priorities defined in Administration > Data Dictionaries > Plans > Plan Priorities.
        /// </summary>
        /// <param name="filter">Allows the value &#39;readwrite&#39;, and only licensed roles returned</param>
        /// <param name="maintenanceMode">Returns all records where a value would be fetched with maintenance mode enabled. This allows you to return all the records regardless of the requesting person&#39;s date sensitivity constraint.</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PlanPriorities>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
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
            string uri = $"ReferenceData/PlanPriorities/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PlanPriorities>();
        }
        
        /// <summary>
        /// Returns a list of plan priorities with labels that can be translated in the UI.  Use this endpoint for data migration or lookups where a particular plan priority is referenced by its description, rather than its ID.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.PlanPrioritySummaries>> GetSummaries()
        {
            // The summary list takes no filter or maintenance flag, so nothing but the fixed path
            // is sent.
            string uri = "ReferenceData/PlanPriorities/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PlanPrioritySummaries>();
        }

        /// <summary>
        /// Get a single plan priority.
        /// </summary>
        /// <param name="id">PlanPriority ID (path)</param>
        /// <param name="filter">Allows the value &#39;readwrite&#39;, and only licensed roles returned</param>
        /// <param name="maintenanceMode">Returns all records where a value would be fetched with maintenance mode enabled. This allows you to return all the records regardless of the requesting person&#39;s date sensitivity constraint.</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PlanPriority>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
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
            // "ReferenceData/PlanPriorities/7" plus the query.
            string uri = $"ReferenceData/PlanPriorities/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PlanPriority>();
        }

        /// <summary>
        /// Create a plan priority reference.
        /// </summary>
        /// <param name="data">PlanPriority data</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PlanPriority>> Create(Ralnetor.Service.Contract.PlanPriority data)
        {
            // Create posts to the collection path, which keeps the trailing slash used by GetAll.
            string uri = $"ReferenceData/PlanPriorities/";
            // The body and the response share the PlanPriority type, so the caller gets back the
            // stored record.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PlanPriority, Ralnetor.Service.Contract.PlanPriority>(data);    
        }
        
        /// <summary>
        /// Update a plan priority reference.
        /// </summary>
        /// <param name="id">PlanPriority ID (path)</param>
        /// <param name="data">PlanPriority data</param>
        public async Task<RestResponse<Ralnetor.Service.Contract.PlanPriority>> Update(int id, Ralnetor.Service.Contract.PlanPriority data)
        {
            // The id in the path selects the record. data is sent as the full PUT body.
            string uri = $"ReferenceData/PlanPriorities/{id}";
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.PlanPriority, Ralnetor.Service.Contract.PlanPriority>(data);    
        }

        /// <summary>
        /// Delete a plan priority reference.
        /// </summary>
        /// <param name="id">PlanPriority ID (path)</param>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            string uri = $"ReferenceData/PlanPriorities/{id}";
            // The response is typed NoResponse, so a successful delete carries no payload.
            return await restClient.AtUrl(uri).Delete();
        }
    }
    
    /// <summary>
    /// Batch counterpart of PlanPrioritiesFacade. Each method only builds a Request and sends
    /// nothing; the caller runs it later as part of a batch.
    /// </summary>
    public class PlanPrioritiesFacadeBatch
    {
        /// <summary>
        /// This client is used only for GetBaseUrl, because these requests never go through AtUrl.
        /// </summary>
        private IRestClient restClient;

        public PlanPrioritiesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Returns the list of plan priorities defined in Administration > Data Dictionaries > Plans > Plan Priorities.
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
                ReturnTypeString = "Ralnetor.Service.Contract.PlanPriorities"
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
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PlanPriorities/{restQuery}";
            
            return request;
        }
        
        /// <summary>
        /// Returns a list of plan priorities with labels that can be translated in the UI.  Use this endpoint for data migration or lookups where a particular plan priority is referenced by its description, rather than its ID.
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
                ReturnTypeString = "Ralnetor.Service.Contract.PlanPrioritySummaries"
            };
            // This must stay in step with the direct GetSummaries path, with the base URL added.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PlanPriorities/Summary";
            return request;
        }

        /// <summary>
        /// Get a single plan priority.
        /// <param name="id">PlanPriority ID (path)</param>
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
                ReturnTypeString = "Ralnetor.Service.Contract.PlanPriority"
            };
            Dictionary<string, object> q = new Dictionary<string, object> {
                {"filter", filter}, 
                {"maintenanceMode", maintenanceMode}
            };
            // As in GetAll, a duplicate key in queryParameters throws here.
            if(queryParameters != null) q = q.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            string restQuery = QueryStringHelper.BuildQueryStrings(q);
            // The id is placed straight before the query text. For id 7 this gives base URL +
            // "ReferenceData/PlanPriorities/7" + query.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PlanPriorities/{id}{restQuery}";
            
            return request;
        }

        /// <summary>
        /// Create a plan priority reference.
        /// <param name="data">PlanPriority data</param>
        /// </summary>
        public Request Create(Ralnetor.Service.Contract.PlanPriority data, DependsOnRequests dependsOnRequests = null)
        {
            // data becomes the request Content for the batch to send as the POST body.
            Request request = new Request {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                Content = data,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.PlanPriority"
            };
            // This is the collection path with a trailing slash, the same as the direct Create.
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PlanPriorities/";
            return request;
        }
        
        /// <summary>
        /// Update a plan priority reference.
        /// <param name="id">PlanPriority ID (path)</param>
        /// <param name="data">PlanPriority data</param>
        /// </summary>
        public Request Update(int id, Ralnetor.Service.Contract.PlanPriority data, DependsOnRequests dependsOnRequests = null)
        {
            // PUT carries data as Content; the id only picks the target in the URI.
            Request request = new Request {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                Content = data,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.PlanPriority"
            };
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PlanPriorities/{id}";
            return request;
        }

        /// <summary>
        /// Delete a plan priority reference.
        /// <param name="id">PlanPriority ID (path)</param>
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
            request.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PlanPriorities/{id}";
            return request;
        }
    }
}
