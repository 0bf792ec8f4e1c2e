/*
 * Offers the registration, session and cart facades through one object. Web holds the direct
 * facades and WebBatch the Batch facades, each built eagerly from the same client.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class Web
    {
        private IRestClient restClient;

        public RegistrationFacade Registration { get; private set; }
        
        public SessionFacade Session { get; private set; }
        
        public CartFacade Cart { get; private set; }

        /// <summary>
        /// Builds all three facades at once with one client, so every property is set before the
        /// constructor returns.
        /// </summary>
        public Web(IRestClient restClient)
        {
            this.restClient = restClient;
            Registration = new RegistrationFacade(restClient);
            Session = new SessionFacade(restClient);
            Cart = new CartFacade(restClient);
        }
    }

    public class WebBatch
    {
        private IRestClient restClient;

        public RegistrationFacadeBatch Registration { get; private set; }

        public SessionFacadeBatch Session { get; private set; }

        public CartFacadeBatch Cart { get; private set; }

        /// <summary>
        /// Mirrors Web with Batch types under the same property names.
        /// </summary>
        public WebBatch(IRestClient restClient)
        {
            this.restClient = restClient;
            Registration = new RegistrationFacadeBatch(restClient);
            Session = new SessionFacadeBatch(restClient);
            Cart = new CartFacadeBatch(restClient);
        }
    }
}
