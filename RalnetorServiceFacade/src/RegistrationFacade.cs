using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Facade to execute Web Registration requests
    /// </summary>
    public class RegistrationFacade
    {
        private IRestClient restClient;
        public RegistrationFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }


        /// <summary>
        /// Registers constituent as guest or internals
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="constituent"></param>
        /// <returns></returns>
        public async Task<RestResponse<Session>> Register(string sessionKey, RegisterConstituent constituent)
        {
            // The session key is spliced into the path without escaping, so a key containing a
            // slash or query character would change which endpoint is called.
            var uri = $"Web/Registration/{sessionKey}/Register";
            return await restClient.AtUrl(uri).Post<RegisterConstituent, Session>(constituent);
        }
    }

    /// <summary>
    /// Facade to build Web Registration batch requests
    /// </summary>
    public class RegistrationFacadeBatch
    {
        private IRestClient restClient;

        public RegistrationFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Registers constituent as guest or internals
        /// </summary>
        /// <param name="sessionKey"></param>
        /// <param name="constituent"></param>
        /// <returns></returns>
        public Request Register(string sessionKey, RegisterConstituent constituent, DependsOnRequests dependsOnRequests = null)
        {
            // Only builds the entry; nothing is sent here. Id is always zero and ContinueOnError
            // always false, so a failing registration does not let the batch carry on past it.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Session",

                Content = constituent,
                Uri = restClient.GetBaseUrl() + $"Web/Registration/{sessionKey}/Register"
            };
        }
    }
}
