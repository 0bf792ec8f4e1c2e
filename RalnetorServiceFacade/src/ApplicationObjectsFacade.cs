/*
 * Wraps a single GET of the Security/ApplicationObjects/ route and returns the response typed as
 * Contract.ApplicationObjects, using the client given to the constructor.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
    public class ApplicationObjectsFacade
    {
        private IRestClient restClient;

        public ApplicationObjectsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Retrieves a list of all application objects
        /// </summary>
        public async Task<RestResponse<Contract.ApplicationObjects>> GetAll()
        {
            // The path is relative and has no parameters, and it is handed to restClient.AtUrl
            // unchanged.
            var uri = $"Security/ApplicationObjects/";
            return await restClient.AtUrl(uri).Get<Contract.ApplicationObjects>();
        }
    }
}
