/*
 * Integration tests that run the service facade against a live service. One-time setup builds a
 * single REST client with credentials and wraps it in the facade that every test shares. Each test
 * calls a reference-data resource and asserts on the returned status code and body. The expected
 * counts, first descriptions and the description of state 1 come from data already on the server,
 * so the tests pass only against matching data.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Ralnetor.Service;
using Ralnetor.Service.Contract;
using NUnit.Framework;
using Ralnetor.Service.Facade;

namespace Tests.Integration
{
    [TestFixture]
    public class ReferenceDataTest
    {
        /// <summary>
        /// Set once in OneTimeSetUp and shared by all tests, so a test may see states that an
        /// earlier test created.
        /// </summary>
        private RalnetorServiceFacade ralnetorService;

        [OneTimeSetUp]
        public void OneTimeSetUp()
        {
            var restClient = new RestClient("http://localhost/trunk/RalnetorService/", 10000, true);
            var credentials = new UserCredentials("admin", "admin", "machine", "password");
            // The credentials are attached before the client is passed to the facade, which then
            // makes its calls through this client.
            restClient.SetCredentials(credentials);
            ralnetorService = new RalnetorServiceFacade("", 10000, true, restClient);
        }

        [Test]
        public async Task ShouldCallGetAllWithFilterParameters()
        {
            RestResponse<AddressTypes> addressTypesResponse = await ralnetorService.Referencedata.AddressTypes.GetAll();

            // The response body is the failure message, so a non-OK status shows the server's
            // reply in the test output.
            Assert.That(addressTypesResponse.StatusCode, Is.EqualTo(HttpStatusCode.OK), addressTypesResponse.ResponseBody);
            Assert.That(addressTypesResponse.ResponseObject.Count, Is.EqualTo(11));
            // Checks on index 0 depend on the order in which the service returns items.
            Assert.That(addressTypesResponse.ResponseObject[0].Description, Is.EqualTo("Unknown"));

            RestResponse<AccountTypes> accountTypesResponse = await ralnetorService.Referencedata.AccountTypes.GetAll();

            Assert.That(accountTypesResponse.StatusCode, Is.EqualTo(HttpStatusCode.OK), accountTypesResponse.ResponseBody);
            Assert.That(accountTypesResponse.ResponseObject.Count, Is.EqualTo(9));
            Assert.That(accountTypesResponse.ResponseObject[0].Description, Is.EqualTo("Direct Debit"));
        }

        [Test]
        public async Task ShouldGetAllStatesWithFilter()
        {
            // Each key names a property path on the item. The loop checks every returned state,
            // and an empty result passes with no assertion run.
            var filters = new Dictionary<string, object> {{"Country.Id", 1}};
            RestResponse<States> statesResponse = await ralnetorService.Referencedata.States.GetAll(false, filters);

            foreach (var state in statesResponse.ResponseObject)
            {
                Assert.That(state.Country.Id, Is.EqualTo(1));
            }

            // A value with "&" reaches the service whole, and does not split the query.
            var created = await ralnetorService.Referencedata.States.Create(new State { Description = "Turks & Caicos", Country = new Entity { Id = 1 } });
            var byDescription = await ralnetorService.Referencedata.States.GetAll(false, new Dictionary<string, object> {{"Description", "Turks & Caicos"}});
            // Comparing against a one-element array requires exactly one match, so a state with
            // the same description left from an earlier run fails this check.
            Assert.That(byDescription.ResponseObject.Select(state => state.Id), Is.EqualTo(new[] { created.ResponseObject.Id }));
        }

        [Test]
        public async Task ShouldGetDataById()
        {
            RestResponse<State> statesResponse = await ralnetorService.Referencedata.States.Get(1);

            Assert.That(statesResponse.ResponseObject.Description, Is.EqualTo("American Embassy"));
        }

        [Test]
        public async Task ShouldCreateUpdateAndDeleteAState()
        {
            var states = ralnetorService.Referencedata.States;
            var created = await states.Create(new State { Description = "Yukon", Country = new Entity { Id = 2 } });
            var id = created.ResponseObject.Id;

            await states.Update(id, new State { Description = "Yukon Territory", Country = new Entity { Id = 2 } });
            // Reading the state back through Get confirms the change reached the service, rather
            // than trusting the reply to Update.
            Assert.That((await states.Get(id)).ResponseObject.Description, Is.EqualTo("Yukon Territory"));

            var deleted = await states.Delete(id);
            Assert.That(deleted.StatusCode, Is.EqualTo(HttpStatusCode.NoContent));
            // After Delete returns 204 No Content, a Get on the same id must return 404 Not Found.
            Assert.That((await states.Get(id)).StatusCode, Is.EqualTo(HttpStatusCode.NotFound));
        }
    }
}
