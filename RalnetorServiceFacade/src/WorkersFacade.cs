/*
 * Covers the Finance/Workers routes: list, summary list, get by id, create, update and delete.
 * WorkersFacade sends each call at once through IRestClient and awaits a typed RestResponse.
 * WorkersFacadeBatch returns unsent Request objects describing the same calls with an absolute
 * Uri. The two list calls pass constituentId and includeAffiliations through
 * QueryStringHelper.BuildQueryStrings, while the id-based calls put workerId straight into the
 * path. Both classes keep only the injected client.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    // Service Route: Finance/Workers

    public class WorkersFacade
    {
        /// <summary>
        /// This is the only state, set once by the constructor. A null client fails at the first
        /// AtUrl call.
        /// </summary>
        private IRestClient restClient;

        public WorkersFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Both filters default to null (the default of int? and bool?) and are always placed in
        /// the dictionary. How null values appear in the query is up to BuildQueryStrings.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Workers>> GetAll(int? constituentId = default(int?), bool? includeAffiliations = default(bool?))
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "constituentId", constituentId }, { "includeAffiliations", includeAffiliations } };
            // The suffix follows a trailing slash (Finance/Workers/ then the query), whereas
            // GetSummaries appends it straight after Summary.
            string uri = $"Finance/Workers/{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Workers>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.WorkerSummaries>> GetSummaries(int? constituentId = default(int?), bool? includeAffiliations = default(bool?))
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "constituentId", constituentId }, { "includeAffiliations", includeAffiliations } };
            string uri = $"Finance/Workers/Summary{QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.WorkerSummaries>();
        }

        /// <summary>
        /// workerId goes into the path, so 15 gives Finance/Workers/15. Update and Delete use this
        /// same path with PUT and DELETE.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Worker>> Get(int workerId)
        {
            string uri = $"Finance/Workers/{workerId}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Worker>();
        }

        /// <summary>
        /// Posts to the collection path with its trailing slash and reads the reply as a Worker.
        /// Request and response share the Worker type.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Worker>> Create(Ralnetor.Service.Contract.Worker worker)
        {
            string uri = $"Finance/Workers/";
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Worker, Ralnetor.Service.Contract.Worker>(worker);
        }

        /// <summary>
        /// The id comes only from the workerId argument. Nothing here checks it against the worker
        /// body, and both are sent as given.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.Worker>> Update(int workerId, Ralnetor.Service.Contract.Worker worker)
        {
            string uri = $"Finance/Workers/{workerId}";
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Worker, Ralnetor.Service.Contract.Worker>(worker);
        }

        /// <summary>
        /// Sends no body and returns the result typed as RestResponse&lt;NoResponse&gt;.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int workerId)
        {
            string uri = $"Finance/Workers/{workerId}";
            return await restClient.AtUrl(uri).Delete();
        }

    }

    /// <summary>
    /// Builds the same six calls as unsent Request objects. Each has Id 0, ContinueOnError false,
    /// the verb string, the response type's full name and the body, and its Uri is the base URL
    /// plus the route.
    /// </summary>
    public class WorkersFacadeBatch
    {
        /// <summary>
        /// Read only through GetBaseUrl while a request is built.
        /// </summary>
        private IRestClient restClient;

        public WorkersFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// As in the direct GetAll, the Uri keeps the slash after Workers before the query suffix.
        /// dependsOnRequests follows the two optional filters, so it must be passed by name when
        /// they are left out.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetAll(int? constituentId = default(int?), bool? includeAffiliations = default(bool?), DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Workers",
                Content = null
            };

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "constituentId", constituentId }, { "includeAffiliations", includeAffiliations } };
            request.Uri = $"{restClient.GetBaseUrl()}Finance/Workers/{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        /// <summary>
        /// Same filters as GetAll, but the suffix follows Summary directly and the recorded type is
        /// WorkerSummaries.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetSummaries(int? constituentId = default(int?), bool? includeAffiliations = default(bool?), DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.WorkerSummaries",
                Content = null
            };

            Dictionary<string, object> parameters = new Dictionary<string, object>() { { "constituentId", constituentId }, { "includeAffiliations", includeAffiliations } };
            request.Uri = $"{restClient.GetBaseUrl()}Finance/Workers/Summary{QueryStringHelper.BuildQueryStrings(parameters)}";

            return request;
        }

        public Ralnetor.Service.Contract.Request Get(int workerId, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Worker",
                Content = null
            };

            // The base URL is joined with no separator. For example, a base of api/ and id 15 give
            // api/Finance/Workers/15.
            request.Uri = $"{restClient.GetBaseUrl()}Finance/Workers/{workerId}";

            return request;
        }

        /// <summary>
        /// Content holds the worker passed in, and Worker is the recorded response type, as in the
        /// direct Create.
        /// </summary>
        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.Worker worker, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Worker",
                Content = worker
            };

            request.Uri = $"{restClient.GetBaseUrl()}Finance/Workers/";

            return request;
        }

        /// <summary>
        /// PUT with the worker as Content and workerId in the path, matching the direct Update.
        /// </summary>
        public Ralnetor.Service.Contract.Request Update(int workerId, Ralnetor.Service.Contract.Worker worker, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Worker",
                Content = worker
            };

            request.Uri = $"{restClient.GetBaseUrl()}Finance/Workers/{workerId}";

            return request;
        }

        /// <summary>
        /// DELETE with null Content and NoResponse as the recorded type name.
        /// </summary>
        public Ralnetor.Service.Contract.Request Delete(int workerId, DependsOnRequests dependsOnRequests = null)
        {
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Content = null
            };

            request.Uri = $"{restClient.GetBaseUrl()}Finance/Workers/{workerId}";

            return request;
        }

    }
}
