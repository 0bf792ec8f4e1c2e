using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Fetches at once the reference tables the current user may use or administer.
    /// </summary>
    public class SecurityReferenceTablesFacade
    {
        private IRestClient restClient;

        public SecurityReferenceTablesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of Reference Tables for which the current user has rights to use / administer.
        ///
        /// The response data is a <see cref="Contract.ReferenceTableUserGroups"/> object.
        /// </summary>
        public async Task<RestResponse<ReferenceTableUserGroups>> GetAll()
        {
            // The result depends on the session rights; the request itself takes no filter.
            string uri = $"Security/ReferenceTables/";

            return await this.restClient.AtUrl(uri)
                .Get<ReferenceTableUserGroups>();
        }
    }
}
