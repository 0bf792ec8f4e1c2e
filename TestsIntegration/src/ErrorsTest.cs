/*
 * Tests how failures reach callers. A single call returns its status and error list in its
 * RestResponse, while a refused batch throws RestResponseException carrying them.
 */
using System.Net;
using System.Threading.Tasks;
using NUnit.Framework;
using Ralnetor.Service;
using Ralnetor.Service.Facade;

namespace Tests.Integration
{
    [TestFixture]
    public class ErrorsTest : ServiceTest
    {
        [Test]
        public async Task ShouldAnswerAMissingIdWithNotFoundAndItsErrorMessages()
        {
            var alias = await ralnetorService.Crm.Aliases.Get(99999);

            Assert.That(alias.StatusCode, Is.EqualTo(HttpStatusCode.NotFound));
            Assert.That(alias.ErrorMessages, Has.Count.EqualTo(1));
            Assert.That(alias.ResponseBody, Does.Contain(alias.ErrorMessages[0].Description));
            // A failed call leaves ResponseObject at its default.
            Assert.That(alias.ResponseObject, Is.Null);
        }

        [Test]
        public void ShouldThrowWithTheErrorMessagesWhenABatchIsRefused()
        {
            // This facade is never given credentials, so the batch post itself is refused.
            var unsignedService = new RalnetorServiceFacade(BaseUri, 10000);
            var batch = unsignedService.BatchFacade.With(unsignedService.BatchFacade.Referencedata.States.Get(1));

            // PostBatch throws instead of returning parts, since a refused batch has no parts to
            // carry the error.
            var refused = Assert.ThrowsAsync<RestResponseException>(() => batch.Call());
            Assert.That(refused.StatusCode, Is.EqualTo(HttpStatusCode.Unauthorized));
            Assert.That(refused.ErrorMessages, Is.Not.Empty);
        }
    }
}
