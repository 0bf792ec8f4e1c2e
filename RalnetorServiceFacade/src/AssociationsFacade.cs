/*
 * Calls the association endpoints under CRM/Associations through the injected IRestClient, one
 * awaited request per method, and returns the typed RestResponse. The single-item methods put the
 * association id in the path. GetAll narrows the list through a query string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class AssociationsFacade
    {
        IRestClient restClient;
        public AssociationsFacade(IRestClient restClient) { this.restClient = restClient; }

        /// <summary>
        /// The three optional filters go into the parameter map as given, nulls included, beside
        /// the required constituentId. How nulls and DateTime values are written is left to
        /// QueryStringHelper.BuildQueryStrings. System.DateTime is spelled out because System is
        /// not imported here.
        /// </summary>
        public async Task<RestResponse<Associations>> GetAll(int constituentId, int? associatedConstituentId = null, System.DateTime? startActiveDate = null, System.DateTime? endActiveDate = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "associatedConstituentId", associatedConstituentId },
                { "startActiveDate", startActiveDate },
                { "endActiveDate", endActiveDate }
            };
            var uri =  "CRM/Associations/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Associations>();
        }

        public async Task<RestResponse<Association>> Get(int associationId)
        {
            var uri = $"CRM/Associations/{associationId}";
            return await restClient.AtUrl(uri).Get<Association>();
        }

        public async Task<RestResponse<Association>> Create(Association association)
        {
            var uri = "CRM/Associations/";
            return await restClient.AtUrl(uri).Post<Association, Association>(association);
        }

        /// <summary>
        /// The id travels in the path and the whole Association travels as the PUT body. Nothing
        /// here checks that they refer to the same record.
        /// </summary>
        public async Task<RestResponse<Association>> Update(int associationId, Association association)
        {
            var uri = $"CRM/Associations/{associationId}";
            return await restClient.AtUrl(uri).Put<Association, Association>(association);
        }
        
        public async Task<RestResponse<NoResponse>> Delete(int associationId)
        {
            var uri = $"CRM/Associations/{associationId}";
            return await restClient.AtUrl(uri).Delete();
        }
        
    }
}
