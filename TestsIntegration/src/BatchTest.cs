/*
 * Integration tests for BatchFacade. Requests built from its area facades are queued with With and
 * sent together by Call. The answer holds one part per request that ran, plus a BatchFailed flag.
 * The tests cover an answer feeding a later url, a failure stopping the batch, and how requests
 * are numbered within and across batches.
 */
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using NUnit.Framework;
using Ralnetor.Service.Contract;

namespace Tests.Integration
{
    [TestFixture]
    public class BatchTest : ServiceTest
    {
        [Test]
        public async Task ShouldPassTheFirstAnswerIntoTheSecondRequestsUrl()
        {
            // IsUrlDependency puts the value at SourcePath "Id" of request 1's answer into the
            // constituentId query parameter of the request that carries this list.
            var dependsOnConstituent = new DependsOnRequests
            {
                new DependsOnRequest { Id = 1, IsUrlDependency = true, SourcePath = "Id", TargetPath = "constituentId" }
            };

            // Requests are numbered by position, so Id 1 in the dependency refers to
            // Constituents.Get(7).
            var batchResponse = await ralnetorService.BatchFacade
                .With(ralnetorService.BatchFacade.Crm.Constituents.Get(7))
                .With(ralnetorService.BatchFacade.Crm.Aliases.GetAll(0, null, dependsOnConstituent))
                .Call();

            Assert.That(batchResponse.BatchFailed, Is.False);
            // The casts work because PostBatch converted each part to the type its request
            // registered.
            Assert.That(((Constituent)batchResponse.Responses[0].ResponseObject).DisplayName, Is.EqualTo("Sam Rivera"));
            var aliases = (Aliases)batchResponse.Responses[1].ResponseObject;
            Assert.That(aliases, Is.Not.Empty);
            // Every alias belongs to constituent 7, which shows the filter came from the first
            // answer.
            Assert.That(aliases.Select(alias => alias.Constituent.Id), Is.All.EqualTo(7));
        }

        [Test]
        public async Task ShouldReportTheFailedRequestAndStopTheBatch()
        {
            // Id 999 is expected to be absent, so the first request fails with 404.
            var batchResponse = await ralnetorService.BatchFacade
                .With(ralnetorService.BatchFacade.Referencedata.States.Get(999))
                .With(ralnetorService.BatchFacade.Referencedata.States.Get(1))
                .Call();

            Assert.That(batchResponse.BatchFailed, Is.True);
            // Only one part comes back because the failed request stopped the batch before the
            // second ran.
            Assert.That(batchResponse.Responses, Has.Count.EqualTo(1));
            Assert.That(batchResponse.Responses[0].StatusCode, Is.EqualTo(HttpStatusCode.NotFound));
            Assert.That(batchResponse.Responses[0].ErrorMessages, Is.Not.Empty);
        }

        /// <summary>
        /// With numbers requests by position from 1; Call sends them and starts a fresh batch.
        /// </summary>
        [Test]
        public async Task ShouldNumberRequestsFromOneInEachBatch()
        {
            var batchFacade = ralnetorService.BatchFacade;
            var first = batchFacade.Referencedata.States.Get(1);
            var second = batchFacade.Referencedata.States.Get(2);
            batchFacade.With(first).With(second);
            Assert.That(new[] { first.Id, second.Id }, Is.EqualTo(new[] { 1, 2 }));
            await batchFacade.Call();

            var next = batchFacade.Referencedata.States.Get(3);
            var batchResponse = await batchFacade.With(next).Call();
            // After Call the numbering restarts, so the new request is Id 1 again.
            Assert.That(next.Id, Is.EqualTo(1));
            Assert.That(batchResponse.Responses.Select(response => response.RequestId), Is.EqualTo(new[] { 1 }));
        }
    }
}
