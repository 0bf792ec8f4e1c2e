/*
 * Checks how the facades build urls and how the contract types behave. BatchFacade requests are
 * only built and their Uri inspected, never sent. The checks cover query-string rules,
 * ErrorMessage and ErrorMessages formatting, and equality of Request.
 */
using System;
using NUnit.Framework;
using Ralnetor.Service.Contract;
using Ralnetor.Service.Facade;

namespace Tests.Integration
{
    /// <summary>
    /// The rules the jobs rest on, seen without a call to the service.
    /// </summary>
    [TestFixture]
    public class RulesTest
    {
        /// <summary>
        /// Never signed in and never called; 10000 is the timeout in milliseconds.
        /// </summary>
        private readonly BatchFacade batchFacade = new RalnetorServiceFacade(ServiceTest.BaseUri, 10000).BatchFacade;

        /// <summary>
        /// Null values are dropped, "?" starts the query and "&amp;" joins the rest, a DateTime is
        /// written in the round-trip format, and a local one keeps the plus sign of its offset.
        /// </summary>
        [Test]
        public void ShouldBuildQueryStringsAsTheFacadesDo()
        {
            // The null middle argument is dropped, leaving constituentId and startActiveDate.
            var request = batchFacade.Crm.Associations.GetAll(6, null, new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc));

            // A UTC time is written with seven fraction digits and a Z suffix.
            Assert.That(request.Uri, Is.EqualTo(ServiceTest.BaseUri + "CRM/Associations/?constituentId=6&startActiveDate=2026-01-02T03:04:05.0000000Z"));

            var local = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Local);
            // A local offset depends on the machine's time zone, so the value is parsed back
            // rather than compared as text. ParseQueryString decodes an unencoded plus as a space,
            // which would break the parse.
            var query = System.Web.HttpUtility.ParseQueryString(new Uri(batchFacade.Crm.Associations.GetAll(6, null, local).Uri).Query);
            // RoundtripKind keeps the parsed value local, so it compares equal to the original.
            Assert.That(DateTime.Parse(query["startActiveDate"], null, System.Globalization.DateTimeStyles.RoundtripKind), Is.EqualTo(local));
        }

        [Test]
        public void ShouldPutTheCallersQueryParametersAfterTheDefaults()
        {
            var request = batchFacade.Referencedata.States.GetAll(false, null, new System.Collections.Generic.Dictionary<string, object> { { "Country.Id", 1 } });

            // maintenanceMode comes first from the method's own argument and is written by bool
            // ToString as "False". Country.Id from the caller's dictionary follows it.
            Assert.That(request.Uri, Is.EqualTo(ServiceTest.BaseUri + "ReferenceData/States/?maintenanceMode=False&Country.Id=1"));
        }

        [Test]
        public void ShouldWriteErrorMessagesAsTheirCommentsDescribe()
        {
            var error = new ErrorMessage { Code = "E1", ErrorPath = " ", Description = "Bad" };
            var pathError = new ErrorMessage { ErrorPath = "Alias.Id", Description = "Missing" };

            // A path that is only a space falls back to the Code, giving "E1; Bad".
            Assert.That(error.ToString(), Is.EqualTo("E1; Bad"));
            // An empty list still prints its prefix.
            Assert.That(new ErrorMessages().ToString(), Is.EqualTo("Validation Errors : "));
            Assert.That(new ErrorMessages { error, pathError }.ToString(),
                Is.EqualTo("Validation Errors : E1; Bad" + Environment.NewLine + "Alias.Id; Missing" + Environment.NewLine));

            var batchErrors = new BatchErrorMessages
            {
                new BatchErrorMessage { RequestId = 1, ErrorMessages = new ErrorMessages { error } },
                new BatchErrorMessage { RequestId = 2, ErrorMessages = new ErrorMessages { pathError } }
            };
            // A batch error list prints only each Description, one per line, without codes or
            // paths.
            Assert.That(batchErrors.ToString(), Is.EqualTo("Bad" + Environment.NewLine + "Missing" + Environment.NewLine));
        }

        [Test]
        public void ShouldCompareRequestsByIdAlone()
        {
            var request = new Request { Id = 1, Uri = "a" };

            // Same Id with a different Uri counts as equal.
            Assert.That(request.Equals(new Request { Id = 1, Uri = "b" }), Is.True);
            Assert.That(request.Equals(new Request { Id = 2, Uri = "a" }), Is.False);
            // Comparing with null returns false rather than throwing.
            Assert.That(request.Equals((object)null), Is.False);
        }
    }
}
