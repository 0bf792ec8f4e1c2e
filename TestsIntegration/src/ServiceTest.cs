using NUnit.Framework;
using Ralnetor.Service;
using Ralnetor.Service.Facade;

namespace Tests.Integration
{
    /// <summary>
    /// A fixture that calls the stand-in service through RalnetorServiceFacade, built and signed in
    /// as the console program does it.
    /// </summary>
    public abstract class ServiceTest
    {
        public const string BaseUri = "http://localhost/trunk/RalnetorService/";

        protected RalnetorServiceFacade ralnetorService;

        [OneTimeSetUp]
        public void SignIn()
        {
            ralnetorService = new RalnetorServiceFacade(BaseUri, 10000);
            ralnetorService.SetCredentials(new UserCredentials("admin", "admin", "machine", "password"));
        }
    }
}
