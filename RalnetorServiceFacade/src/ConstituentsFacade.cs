/*
 * Calls constituent endpoints directly and awaits each result. Every method builds a relative
 * CRM/Constituents path, and some append a query string built from a parameter dictionary by
 * QueryStringHelper. The path is handed to restClient.AtUrl, followed by Get, Post or Put with the
 * contract type to read back. Unlike the batch builders, no base URL is prepended here and nothing
 * is queued: each call issues its own request and returns the client's RestResponse wrapper. The
 * injected client is the only shared state, and the methods neither call one another nor need any
 * order.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Facade
{
    public class ConstituentsFacade
    {
        /// <summary>
        /// Every method starts a fresh AtUrl chain on this client.
        /// </summary>
        private IRestClient restClient;
        
        public ConstituentsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        
        /// <summary>
        /// includeAffiliations defaults to null here, not false as in the document batch builder.
        /// Without an argument, null is what reaches BuildQueryStrings.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentDetail>> GetConstituent(int constituentId, bool? includeAffiliations = null) {
          var parameters = new Dictionary<string, object>
          {
            { "includeAffiliations" , includeAffiliations}
          };
          // The query string is appended right after Detail with no slash. For example,
          // constituentId 12 gives CRM/Constituents/12/Detail followed by whatever
          // BuildQueryStrings returns. The outer interpolation yields the inner string unchanged.
          var uri = $"{$"CRM/Constituents/{constituentId}/Detail" + QueryStringHelper.BuildQueryStrings(parameters)}";
          
          return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentDetail>();
        }
        
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentDetail>> CreateConstituent(Ralnetor.Service.Contract.ConstituentDetail constituent) {
          var uri = $"{$"CRM/Constituents/Detail/"}";
          
          // Post takes the body type first and the response type second. The same
          // ConstituentDetail shape is sent and read back.
          return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ConstituentDetail, Ralnetor.Service.Contract.ConstituentDetail>(constituent);
        }
        
        /// <summary>
        /// The constituent id travels as a query parameter on the PrimaryHousehold path, not as a
        /// path segment as in the header methods.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentDetail>> GetPrimaryHousehold(int constituentId) {
          var parameters = new Dictionary<string, object>
          {
            { "constituentId" , constituentId}
          };
          var uri = $"{"CRM/Constituents/PrimaryHousehold/" + QueryStringHelper.BuildQueryStrings(parameters)}";
          
          return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentDetail>();
        }
        
        /// <summary>
        /// Both ids are path segments. The Flex segment selects the FlexHeader variant of the route
        /// that GetHeader uses.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.FlexHeader>> GetFlexHeader(int constituentId, int headerId) {
          var uri = $"{$"CRM/Constituents/{constituentId}/Header/Flex/{headerId}"}";
          
          return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.FlexHeader>();
        }
        
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentHeader>> GetHeader(int constituentId, int headerId) {
          var uri = $"{$"CRM/Constituents/{constituentId}/Header/{headerId}"}";
          
          return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentHeader>();
        }
        
        /// <summary>
        /// Default is a fixed segment in the place where GetHeader puts a header id.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentHeader>> GetDefaultHeader(int constituentId) {
          var uri = $"{$"CRM/Constituents/{constituentId}/Header/Default"}";
          
          return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentHeader>();
        }
        
        /// <summary>
        /// All 18 filters are optional: strings default to empty, and numbers and flags default to
        /// null.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentSearchResponse>> Search(string type = "", string q = "", string constituentGroups = "", bool? dup = null, bool? includeAffiliates = null, string constituencyIds = "", int? listId = null, string ln = "", string fn = "", int? constituentId = null, string street = "", string post = "", string atype = "", string op = "", string value = "", string key = "", int? page = null, int? pageSize = null) {
          // Every key is added whatever its value, so whether empty or null filters reach the URL
          // is up to BuildQueryStrings. Keys are sent as written; this one uses includeAffiliates,
          // while GetConstituent uses includeAffiliations.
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
          // The query string follows Search directly with no slash.
          var uri = $"{"CRM/Constituents/Search" + QueryStringHelper.BuildQueryStrings(parameters)}";
          
          return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentSearchResponse>();
        }
        
        /// <summary>
        /// Card-number search sends its criteria as a POST body instead of a query string. It still
        /// returns the same ConstituentSearchResponse as Search.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentSearchResponse>> SearchByCardNumber(Ralnetor.Service.Contract.SearchRequest searchRequest) {
          var uri = $"{$"CRM/Constituents/Search/ByCardNumber"}";
          
          return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.SearchRequest, Ralnetor.Service.Contract.ConstituentSearchResponse>(searchRequest);
        }
        
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentSnapshot>> GetConstituentSnapshot(int constituentId) {
          var uri = $"{$"CRM/Constituents/{constituentId}/Snapshot"}";
          
          return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentSnapshot>();
        }
        
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentDevelopmentInfo>> GetConstituentDevelopmentInfo(int constituentId) {
          var uri = $"{$"CRM/Constituents/{constituentId}/DevelopmentInfo"}";
          
          return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentDevelopmentInfo>();
        }
        
        /// <summary>
        /// The id is sent twice, in the path and as the int body of the POST, and the response is
        /// read as a snapshot.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentSnapshot>> SwapConstituentA1A2(int constituentId) {
          var uri = $"{$"CRM/Constituents/{constituentId}/Snapshot/SwapA1A2/"}";
          
          return await restClient.AtUrl(uri).Post<int, Ralnetor.Service.Contract.ConstituentSnapshot>(constituentId);
        }
        
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentSnapshot>> CreateConstituentUsingSnapshot(Ralnetor.Service.Contract.ConstituentSnapshot constituentSnapshot) {
          var uri = $"{$"CRM/Constituents/Snapshot/"}";
          
          return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ConstituentSnapshot, Ralnetor.Service.Contract.ConstituentSnapshot>(constituentSnapshot);
        }
        
        /// <summary>
        /// constituentIds is a single string that defaults to empty. Its format is not checked
        /// here; it is passed to BuildQueryStrings as is.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.Constituents>> GetConstituents(string constituentIds = "") {
          var parameters = new Dictionary<string, object>
          {
            { "constituentIds" , constituentIds}
          };
          var uri = $"{"CRM/Constituents/" + QueryStringHelper.BuildQueryStrings(parameters)}";
          
          return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Constituents>();
        }
        
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.Constituent>> Get(int constituentId) {
          var uri = $"{$"CRM/Constituents/{constituentId}"}";
          
          return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Constituent>();
        }
        
        /// <summary>
        /// PUT goes to the same path that Get reads, and the updated Constituent is read back.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.Constituent>> Update(int constituentId, Ralnetor.Service.Contract.Constituent constituent) {
          var uri = $"{$"CRM/Constituents/{constituentId}"}";
          
          return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Constituent, Ralnetor.Service.Contract.Constituent>(constituent);
        }
        
        /// <summary>
        /// The three conversion methods share one pattern: a typed request is POSTed to
        /// CRM/Constituents/{id}/ConvertTo followed by the target kind, and each reads back a
        /// ConstituentSnapshot.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentSnapshot>> ConvertGroupToIndividual(int constituentId, Ralnetor.Service.Contract.GroupToIndividualRequest request) {
          var uri = $"{$"CRM/Constituents/{constituentId}/ConvertToIndividual"}";
          
          return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.GroupToIndividualRequest, Ralnetor.Service.Contract.ConstituentSnapshot>(request);
        }
        
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentSnapshot>> ConvertIndividualToOrganization(int constituentId, Ralnetor.Service.Contract.IndividualToOrganizationRequest request) {
          var uri = $"{$"CRM/Constituents/{constituentId}/ConvertToOrganization"}";
          
          return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.IndividualToOrganizationRequest, Ralnetor.Service.Contract.ConstituentSnapshot>(request);
        }
        
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentSnapshot>> ConvertIndividualToHousehold(int constituentId, Ralnetor.Service.Contract.IndividualToHouseholdRequest request) {
          var uri = $"{$"CRM/Constituents/{constituentId}/ConvertToHousehold"}";
          
          return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.IndividualToHouseholdRequest, Ralnetor.Service.Contract.ConstituentSnapshot>(request);
        }
        
        /// <summary>
        /// The purge request object is the body, and the id is in the path.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentSnapshot>> SchedulePurge(int constituentId, Ralnetor.Service.Contract.SchedulePurgeRequest schedulePurgeRequest) {
          var uri = $"{$"CRM/Constituents/{constituentId}/Purge/Schedule"}";
          
          return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.SchedulePurgeRequest, Ralnetor.Service.Contract.ConstituentSnapshot>(schedulePurgeRequest);
        }
        
        /// <summary>
        /// As in SwapConstituentA1A2, the id is both the POST body and a path segment. Schedule and
        /// Unschedule share the Purge path and return the same snapshot type.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentSnapshot>> UnschedulePurge(int constituentId) {
          var uri = $"{$"CRM/Constituents/{constituentId}/Purge/Unschedule"}";
          
          return await restClient.AtUrl(uri).Post<int, Ralnetor.Service.Contract.ConstituentSnapshot>(constituentId);
        }
    }
}
