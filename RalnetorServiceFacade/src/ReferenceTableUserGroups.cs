/*
 * Covers create, read, update and delete for ReferenceData/ReferenceTableUserGroups.
 * ReferenceTableUserGroupsFacade performs each call at once through the injected IRestClient with
 * relative paths. ReferenceTableUserGroupsFacadeBatch builds matching unsent Request objects whose
 * URIs begin with GetBaseUrl() and whose order can be set with DependsOnRequests. No method in
 * either class sends query parameters, so every URI is a plain path: the collection path ends in a
 * slash, while the Summary and item paths do not.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class ReferenceTableUserGroupsFacade {
        /// <summary>
        /// Set only by the constructor; every request in this class is routed through it.
        /// </summary>
        private IRestClient restClient;

        public ReferenceTableUserGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Accepts no filter, flag or extra parameters, so the collection is always read through
        /// the same fixed URI.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReferenceTableUserGroups>> GetAll()
        {
            var uri = "ReferenceData/ReferenceTableUserGroups/";


            return await restClient.AtUrl(uri)
                                   .Get<Ralnetor.Service.Contract.ReferenceTableUserGroups>();
        }

        /// <summary>
        /// Reads the summary form through its own fixed path rather than the collection path.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReferenceTableUserGroupSummaries>> GetSummaries()
        {
            var uri = "ReferenceData/ReferenceTableUserGroups/Summary";


            return await restClient.AtUrl(uri)
                                   .Get<Ralnetor.Service.Contract.ReferenceTableUserGroupSummaries>();
        }

        /// <summary>
        /// The id is placed straight into the path: id 5 gives
        /// "ReferenceData/ReferenceTableUserGroups/5".
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReferenceTableUserGroup>> Get(int id)
        {
            var uri = $"ReferenceData/ReferenceTableUserGroups/{id}";


            return await restClient.AtUrl(uri)
                                   .Get<Ralnetor.Service.Contract.ReferenceTableUserGroup>();
        }

        /// <summary>
        /// Posts data to the collection path, trailing slash included, and expects a
        /// ReferenceTableUserGroup back.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReferenceTableUserGroup>> Create(Ralnetor.Service.Contract.ReferenceTableUserGroup data)
        {
            var uri = "ReferenceData/ReferenceTableUserGroups/";

            return await restClient.AtUrl(uri)
                                   .Post<Ralnetor.Service.Contract.ReferenceTableUserGroup, Ralnetor.Service.Contract.ReferenceTableUserGroup>(data);
        }

        /// <summary>
        /// The id appears only in the path; data is sent as the body of the PUT.
        /// </summary>
        public async Task<RestResponse<Ralnetor.Service.Contract.ReferenceTableUserGroup>> Update(int id, Ralnetor.Service.Contract.ReferenceTableUserGroup data)
        {
            var uri = $"ReferenceData/ReferenceTableUserGroups/{id}";

            return await restClient.AtUrl(uri)
                                   .Put<Ralnetor.Service.Contract.ReferenceTableUserGroup, Ralnetor.Service.Contract.ReferenceTableUserGroup>(data);
        }

        /// <summary>
        /// Deletes by id with no body; the result is typed as NoResponse.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = $"ReferenceData/ReferenceTableUserGroups/{id}";

            return await restClient.AtUrl(uri)
                                   .Delete();
        }

    }

    /// <summary>
    /// Builds batch Request descriptions; no method here sends anything or awaits a response.
    /// </summary>
    public class ReferenceTableUserGroupsFacadeBatch {
        private IRestClient restClient;

        public ReferenceTableUserGroupsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Every Request in this class starts with Id 0 and ContinueOnError false, so other values
        /// must be set on the returned object.
        /// </summary>
        public Request GetAll(DependsOnRequests dependsOnRequests = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReferenceTableUserGroups"
            };
            // Read requests carry no body.
            req.Content = null;



            // GetBaseUrl() is joined directly to the collection path, so the batch URI is absolute
            // and still ends in a slash.
            req.Uri = restClient.GetBaseUrl() + "ReferenceData/ReferenceTableUserGroups/";


            return req;
        }

        public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReferenceTableUserGroupSummaries"
            };
            req.Content = null;



            req.Uri = restClient.GetBaseUrl() + "ReferenceData/ReferenceTableUserGroups/Summary";


            return req;
        }

        /// <summary>
        /// For id 5 the URI becomes the base URL followed by
        /// "ReferenceData/ReferenceTableUserGroups/5".
        /// </summary>
        public Request Get(int id, DependsOnRequests dependsOnRequests = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.ReferenceTableUserGroup"
            };
            req.Content = null;


            req.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ReferenceTableUserGroups/{id}";


            return req;
        }

        /// <summary>
        /// Content holds the group to post, and ReturnTypeString names the type expected back.
        /// </summary>
        public Request Create(Ralnetor.Service.Contract.ReferenceTableUserGroup data, DependsOnRequests dependsOnRequests = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.ReferenceTableUserGroup"
            };
            req.Content = data;


            req.Uri = restClient.GetBaseUrl() + "ReferenceData/ReferenceTableUserGroups/";


            return req;
        }

        /// <summary>
        /// Both the id in the path and the group in Content are needed to describe the update.
        /// </summary>
        public Request Update(int id, Ralnetor.Service.Contract.ReferenceTableUserGroup data, DependsOnRequests dependsOnRequests = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.ReferenceTableUserGroup"
            };
            req.Content = data;


            req.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ReferenceTableUserGroups/{id}";


            return req;
        }

        /// <summary>
        /// The "Ralnetor.Service.Contract.NoResponse" return type mirrors the direct Delete, and
        /// Content stays null.
        /// </summary>
        public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {

            var req = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
            req.Content = null;


            req.Uri = $"{restClient.GetBaseUrl()}ReferenceData/ReferenceTableUserGroups/{id}";


            return req;
        }

    }
}
