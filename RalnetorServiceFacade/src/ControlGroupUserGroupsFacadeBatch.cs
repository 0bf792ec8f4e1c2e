/*
 * Builds Request objects for the ControlGroupUserGroups reference-data endpoints without sending
 * anything, so callers can collect them and submit them together elsewhere. Each method copies the
 * caller's DependsOnRequests, fixes Id at 0 and ContinueOnError at false, and forms an absolute
 * URI from restClient.GetBaseUrl(). The injected client is the only shared state, and it is read
 * just for that base URL.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ControlGroupUserGroupsFacadeBatch
    {
        /// <summary>
        /// Read only through GetBaseUrl(). The constructor stores it without a null check, so a
        /// null client makes every builder throw NullReferenceException.
        /// </summary>
        private IRestClient restClient;

        public ControlGroupUserGroupsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// GET on the collection path with no body. The base URL is joined by plain concatenation,
        /// so it must end in a slash: with base B the URI is B +
        /// "ReferenceData/ControlGroupUserGroups/".
        /// </summary>
        public Ralnetor.Service.Contract.Request GetAll(DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.ControlGroupUserGroups",
                Uri = restClient.GetBaseUrl() + "ReferenceData/ControlGroupUserGroups/"
            };
        }
    
        /// <summary>
        /// Uses the collection path plus "Summary" and names the summaries contract type. No
        /// maintenanceMode or other query parameters are added here.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetSummaries(DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.ControlGroupUserGroupSummaries",
                Uri = restClient.GetBaseUrl() + "ReferenceData/ControlGroupUserGroups/Summary"
            };
        }
    
        /// <summary>
        /// The id is formatted straight into the path: id 7 with base B gives B +
        /// "ReferenceData/ControlGroupUserGroups/7". Zero or negative ids are not rejected.
        /// </summary>
        public Ralnetor.Service.Contract.Request Get(int id, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.ControlGroupUserGroup",
                Uri = string.Format("{0}ReferenceData/ControlGroupUserGroups/{1}", restClient.GetBaseUrl(), id)
            };
        }
    
        /// <summary>
        /// POST to the collection path, whose URI carries no id. data becomes Content unchanged and
        /// is not checked for null.
        /// </summary>
        public Ralnetor.Service.Contract.Request Create(ControlGroupUserGroup data, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = data,
                ReturnTypeString = "Ralnetor.Service.Contract.ControlGroupUserGroup",
                Uri = restClient.GetBaseUrl() + "ReferenceData/ControlGroupUserGroups/"
            };
        }
    
        /// <summary>
        /// The URI id comes from the id argument alone, so it is never compared with any id inside
        /// data.
        /// </summary>
        public Ralnetor.Service.Contract.Request Update(int id, ControlGroupUserGroup data, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Content = data,
                ReturnTypeString = "Ralnetor.Service.Contract.ControlGroupUserGroup",
                Uri = string.Format("{0}ReferenceData/ControlGroupUserGroups/{1}", restClient.GetBaseUrl(), id)
            };
        }
    
        /// <summary>
        /// ReturnTypeString names NoResponse, the same type the non-batch facades wrap in
        /// RestResponse&lt;NoResponse&gt; for Delete.
        /// </summary>
        public Ralnetor.Service.Contract.Request Delete(int id, DependsOnRequests dependsOnRequests = null)
        {
            return new Ralnetor.Service.Contract.Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Uri = string.Format("{0}ReferenceData/ControlGroupUserGroups/{1}", restClient.GetBaseUrl(), id)
            };
        }
    
    }
}
