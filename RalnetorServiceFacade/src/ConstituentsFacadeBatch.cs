/*
 * Describes constituent operations as batch-request objects without sending them. Each method
 * creates a new Request carrying the verb, full URI, body, expected return type name and the
 * caller's DependsOnRequests, and returns it for the caller to submit. Routes, verbs, bodies and
 * response types mirror the direct constituent facade one for one, with two differences. The URI
 * here is absolute, built from restClient.GetBaseUrl(), and the response type is named by a string
 * rather than by a generic argument. Id is always 0 and ContinueOnError always false on the
 * returned objects, so other values must be set on the returned Request.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Facade
{
    public class ConstituentsFacadeBatch
    {
        /// <summary>
        /// Only GetBaseUrl() is called on this client; the class itself sends nothing.
        /// </summary>
        private IRestClient restClient;
        
        public ConstituentsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// ReturnTypeString names the same contract type that the direct GetConstituent reads as
        /// its generic argument. includeAffiliations defaults to null, as it does there.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetConstituent(int constituentId, bool? includeAffiliations = null, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentDetail"
          };
          
          // GET builders set Content to null; only the POST and PUT builders put a body here.
          request.Content = null;
          var parameters = new Dictionary<string, object>
          {
            { "includeAffiliations" , includeAffiliations}
          };

          // Base URL and path are joined without a separator, so the base must end in a slash. For
          // example, constituentId 12 gives the base followed by CRM/Constituents/12/Detail and
          // then the query string, with no slash before it.
          request.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}/Detail{QueryStringHelper.BuildQueryStrings(parameters)}";

          return request;
        }
        
        public Ralnetor.Service.Contract.Request CreateConstituent(Ralnetor.Service.Contract.ConstituentDetail constituent, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "POST",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentDetail"
          };
          
          // The ConstituentDetail object becomes the body, and the URI is the Detail collection
          // path with no id.
          request.Content = constituent;

          request.Uri = restClient.GetBaseUrl() + $"CRM/Constituents/Detail/";

          return request;
        }
        
        public Ralnetor.Service.Contract.Request GetPrimaryHousehold(int constituentId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentDetail"
          };
          
          request.Content = null;
          var parameters = new Dictionary<string, object>
          {
            { "constituentId" , constituentId}
          };

          // constituentId goes into the query string under that key, not into the path.
          request.Uri = restClient.GetBaseUrl() + $"CRM/Constituents/PrimaryHousehold/{QueryStringHelper.BuildQueryStrings(parameters)}";

          return request;
        }
        
        public Ralnetor.Service.Contract.Request GetFlexHeader(int constituentId, int headerId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.FlexHeader"
          };
          
          request.Content = null;

          request.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}/Header/Flex/{headerId}";

          return request;
        }
        
        /// <summary>
        /// GetHeader and GetFlexHeader differ only by the Flex segment and the return type name.
        /// Both ids are path segments.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetHeader(int constituentId, int headerId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentHeader"
          };
          
          request.Content = null;

          request.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}/Header/{headerId}";

          return request;
        }
        
        public Ralnetor.Service.Contract.Request GetDefaultHeader(int constituentId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentHeader"
          };
          
          request.Content = null;

          // Default is a fixed segment where GetHeader puts the header id.
          request.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}/Header/Default";

          return request;
        }
        
        /// <summary>
        /// Takes the same 18 optional filters and defaults as the direct Search. dependsOnRequests
        /// comes after all of them, so a caller supplies it by name or after every filter.
        /// </summary>
        public Ralnetor.Service.Contract.Request Search(string type = "", string q = "", string constituentGroups = "", bool? dup = null, bool? includeAffiliates = null, string constituencyIds = "", int? listId = null, string ln = "", string fn = "", int? constituentId = null, string street = "", string post = "", string atype = "", string op = "", string value = "", string key = "", int? page = null, int? pageSize = null, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentSearchResponse"
          };
          
          request.Content = null;
          // Every filter key is added whatever its value, so whether empty strings and nulls
          // appear in the URL depends on BuildQueryStrings. The key includeAffiliates differs from
          // includeAffiliations, which GetConstituent uses.
          var parameters = new Dictionary<string, object>
          {
            { "type" , type},
            { "q" , q},
            { "constituentGroups" , constituentGroups},
            { "dup" , dup},
            { "includeAffiliates" , includeAffiliates},
            { "constituencyIds" , constituencyIds},
            { "listId" , listId},
            { "ln" , ln},
            { "fn" , fn},
            { "constituentId" , constituentId},
            { "street" , street},
            { "post" , post},
            { "atype" , atype},
            { "op" , op},
            { "value" , value},
            { "key" , key},
            { "page" , page},
            { "pageSize" , pageSize}
          };

          // The query string follows Search directly, with no slash between them.
          request.Uri = restClient.GetBaseUrl() + $"CRM/Constituents/Search{QueryStringHelper.BuildQueryStrings(parameters)}";

          return request;
        }
        
        /// <summary>
        /// The criteria travel as the POST body, so the URI carries no query string.
        /// </summary>
        public Ralnetor.Service.Contract.Request SearchByCardNumber(Ralnetor.Service.Contract.SearchRequest searchRequest, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "POST",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentSearchResponse"
          };
          
          request.Content = searchRequest;

          request.Uri = restClient.GetBaseUrl() + $"CRM/Constituents/Search/ByCardNumber";

          return request;
        }
        
        public Ralnetor.Service.Contract.Request GetConstituentSnapshot(int constituentId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentSnapshot"
          };
          
          request.Content = null;

          // The id is the only variable part of the path, and the request has no body or query
          // string.
          request.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}/Snapshot";

          return request;
        }
        
        public Ralnetor.Service.Contract.Request GetConstituentDevelopmentInfo(int constituentId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentDevelopmentInfo"
          };
          
          request.Content = null;

          request.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}/DevelopmentInfo";

          return request;
        }
        
        /// <summary>
        /// The body is the bare int id, the same value as the path segment, matching the int the
        /// direct facade posts.
        /// </summary>
        public Ralnetor.Service.Contract.Request SwapConstituentA1A2(int constituentId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "POST",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentSnapshot"
          };
          
          request.Content = constituentId;

          request.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}/Snapshot/SwapA1A2/";

          return request;
        }
        
        public Ralnetor.Service.Contract.Request CreateConstituentUsingSnapshot(Ralnetor.Service.Contract.ConstituentSnapshot constituentSnapshot, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "POST",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentSnapshot"
          };
          
          request.Content = constituentSnapshot;

          // Snapshot creation posts to the collection-level Snapshot path with no id, and the
          // snapshot object is the body.
          request.Uri = restClient.GetBaseUrl() + $"CRM/Constituents/Snapshot/";

          return request;
        }
        
        /// <summary>
        /// constituentIds is one string, empty by default. It is placed under that key in the query
        /// string after CRM/Constituents/.
        /// </summary>
        public Ralnetor.Service.Contract.Request GetConstituents(string constituentIds = "", Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.Constituents"
          };
          
          request.Content = null;
          var parameters = new Dictionary<string, object>
          {
            { "constituentIds" , constituentIds}
          };

          request.Uri = restClient.GetBaseUrl() + $"CRM/Constituents/{QueryStringHelper.BuildQueryStrings(parameters)}";

          return request;
        }
        
        public Ralnetor.Service.Contract.Request Get(int constituentId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "GET",
            ReturnTypeString = "Ralnetor.Service.Contract.Constituent"
          };
          
          request.Content = null;

          request.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}";

          return request;
        }
        
        /// <summary>
        /// PUT goes to the same URI that Get reads. The Constituent object is the body, and the
        /// same type is named as the result.
        /// </summary>
        public Ralnetor.Service.Contract.Request Update(int constituentId, Ralnetor.Service.Contract.Constituent constituent, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "PUT",
            ReturnTypeString = "Ralnetor.Service.Contract.Constituent"
          };
          
          request.Content = constituent;

          request.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}";

          return request;
        }
        
        /// <summary>
        /// The conversion payload parameter is already named request, so the descriptor is held in
        /// batchRequest; the next two methods use the same naming.
        /// </summary>
        public Ralnetor.Service.Contract.Request ConvertGroupToIndividual(int constituentId, Ralnetor.Service.Contract.GroupToIndividualRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var batchRequest = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "POST",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentSnapshot"
          };
          
          // The conversion payload becomes the body, and the target kind is chosen only by the
          // final path segment.
          batchRequest.Content = request;

          batchRequest.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}/ConvertToIndividual";

          return batchRequest;
        }
        
        public Ralnetor.Service.Contract.Request ConvertIndividualToOrganization(int constituentId, Ralnetor.Service.Contract.IndividualToOrganizationRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var batchRequest = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "POST",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentSnapshot"
          };
          
          batchRequest.Content = request;

          batchRequest.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}/ConvertToOrganization";

          return batchRequest;
        }
        
        public Ralnetor.Service.Contract.Request ConvertIndividualToHousehold(int constituentId, Ralnetor.Service.Contract.IndividualToHouseholdRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var batchRequest = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "POST",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentSnapshot"
          };
          
          batchRequest.Content = request;

          batchRequest.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}/ConvertToHousehold";

          return batchRequest;
        }
        
        /// <summary>
        /// The purge request is the body and the id is in the path. The result type name is
        /// ConstituentSnapshot, as in the direct facade.
        /// </summary>
        public Ralnetor.Service.Contract.Request SchedulePurge(int constituentId, Ralnetor.Service.Contract.SchedulePurgeRequest schedulePurgeRequest, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "POST",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentSnapshot"
          };
          
          request.Content = schedulePurgeRequest;

          request.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}/Purge/Schedule";

          return request;
        }
        
        /// <summary>
        /// The id is both the path segment and the int body, as in SwapConstituentA1A2. Schedule
        /// and Unschedule share the Purge path and differ only in the last segment and the body.
        /// </summary>
        public Ralnetor.Service.Contract.Request UnschedulePurge(int constituentId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) {
          var request = new Ralnetor.Service.Contract.Request()
          {
            DependsOnRequests = dependsOnRequests,
            Id = 0,
            ContinueOnError = false,
            HttpMethod = "POST",
            ReturnTypeString = "Ralnetor.Service.Contract.ConstituentSnapshot"
          };
          
          request.Content = constituentId;

          request.Uri = $"{restClient.GetBaseUrl()}CRM/Constituents/{constituentId}/Purge/Unschedule";

          return request;
        }
    }
}
