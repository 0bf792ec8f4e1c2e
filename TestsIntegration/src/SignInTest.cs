/*
 * Shows one facade going from refused to accepted as credentials are set. No credentials, or an
 * empty user group, give 401. Four non-empty parts give 200 on facades of two areas.
 */
using System.Net;
using System.Threading.Tasks;
using NUnit.Framework;
using Ralnetor.Service;
using Ralnetor.Service.Facade;

namespace Tests.Integration
{
    [TestFixture]
    public class SignInTest
    {
        /// <summary>
        /// The credentials set last replace the earlier ones and reach facades of every area.
        /// </summary>
        [Test]
        public async Task ShouldSignInEveryFacadeThroughSetCredentials()
        {
            var ralnetorService = new RalnetorServiceFacade(ServiceTest.BaseUri, 10000);

            var refused = await ralnetorService.Txn.PriceTypes.GetAll();
            Assert.That(refused.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized));
            // Even an unsigned call comes back as a response with an error list rather than
            // throwing.
            Assert.That(refused.ErrorMessages, Is.Not.Empty);

            // The header is well formed, but its empty second part still gets it refused.
            ralnetorService.SetCredentials(new UserCredentials("admin", "", "machine", "password"));
            Assert.That((await ralnetorService.Txn.PriceTypes.GetAll()).StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized));

            ralnetorService.SetCredentials(new UserCredentials("admin", "admin", "machine", "password"));
            Assert.That((await ralnetorService.Txn.PriceTypes.GetAll()).StatusCode, Is.EqualTo(HttpStatusCode.OK));
            // A facade from another area, reached through the same facade object, also uses the
            // new credentials.
            Assert.That((await ralnetorService.Crm.Aliases.Get(1)).StatusCode, Is.EqualTo(HttpStatusCode.OK));
        }
    }
}
