/*
 * Integration tests that call one operation in each service area through the signed-in facade from
 * ServiceTest. Most checks go through AssertAnswered, which needs a 200 and a non-null
 * ResponseObject; a few compare fields read back after a create. Expected values such as "Adult"
 * rest on data the service already holds. The fixture signs in once and shares the service's
 * stored data, so rows created by one test stay visible to the others.
 */
using System.Net;
using System.Threading.Tasks;
using NUnit.Framework;
using Ralnetor.Service;
using Ralnetor.Service.Contract;

namespace Tests.Integration
{
    /// <summary>
    /// One call of each area that sends a body or an id, read back through its facade.
    /// </summary>
    [TestFixture]
    public class AreaFacadesTest : ServiceTest
    {
        [Test]
        public async Task ShouldGetAPriceTypeById()
        {
            // Expects the row with Id 1 to be described as "Adult".
            var priceType = await ralnetorService.Txn.PriceTypes.Get(1);
            Assert.That(priceType.ResponseObject.Description, Is.EqualTo("Adult"));
        }

        [Test]
        public async Task ShouldListTheCreatedModesOfSale()
        {
            // Creates a row first so the list is not empty even with no stored modes of sale; the
            // create's answer is not checked.
            await ralnetorService.Txn.ModesOfSale.Create(new ModeOfSale());

            var modesOfSale = await ralnetorService.Txn.ModesOfSale.GetAll();
            // Passing ResponseBody as the message shows the server's answer when the assert fails.
            Assert.That(modesOfSale.ResponseObject, Is.Not.Empty, modesOfSale.ResponseBody);
        }

        [Test]
        public async Task ShouldGetAnAppealById()
        {
            var appeal = await ralnetorService.Finance.Appeals.Get(1);
            AssertAnswered(appeal);
        }

        [Test]
        public async Task ShouldUnlockAGiftCertificateByItsNumber()
        {
            // The certificate is addressed by its number as text, not by a numeric id.
            var certificate = await ralnetorService.Finance.GiftCertificates.Unlock("GC-1001");
            AssertAnswered(certificate);
        }

        [Test]
        public async Task ShouldUpdateAUserPreference()
        {
            var preference = await ralnetorService.Security.UserPreferences.Update(1, new UserPreference());
            AssertAnswered(preference);
        }

        [Test]
        public async Task ShouldCreateAndGetAnUpgradeLog()
        {
            var upgradeLogs = ralnetorService.Admin.UpgradeLogs;
            // The create returns the new Id, which is then used to read the row back.
            var created = await upgradeLogs.Create(new UpgradeLog { ScriptId = 42, Version = "16.0.1" });

            var upgradeLog = await upgradeLogs.Get(created.ResponseObject.Id);
            // ScriptId and Version must come back exactly as they were sent.
            Assert.That(upgradeLog.ResponseObject.ScriptId, Is.EqualTo(42));
            Assert.That(upgradeLog.ResponseObject.Version, Is.EqualTo("16.0.1"));
        }

        [Test]
        public async Task ShouldRecordATicketsAttendance()
        {
            var attendance = await ralnetorService.Accesscontrol.RecordAttendance.RecordTicket(new RecordAttendanceTicketRequest { TicketNo = 1001 });
            AssertAnswered(attendance);
        }

        [Test]
        public async Task ShouldGetAReportRequestById()
        {
            var reportRequest = await ralnetorService.Reporting.ReportRequests.Get(1);
            AssertAnswered(reportRequest);
        }

        [Test]
        public async Task ShouldSearchTheReportingListsAsSummarised()
        {
            var lists = ralnetorService.Reporting.Lists;
            // Creating a list ensures the search and the summaries each have at least one row.
            await lists.Create(new List());

            var found = await lists.Search(new ListSearchRequest());
            // An empty search request must match every list: the found count must equal the
            // summaries count and must not be zero.
            Assert.That(found.ResponseObject, Has.Count.EqualTo((await lists.GetSummaries()).ResponseObject.Count).And.Not.Empty, found.ResponseBody);
        }

        [Test]
        public async Task ShouldCreateASessionAddToItsCartAndLogOut()
        {
            var session = await ralnetorService.Web.Session.CreateSession(new SessionRequest());
            Assert.That(session.StatusCode, Is.EqualTo(HttpStatusCode.OK), session.ResponseBody);

            // The session key is passed as plain text; only a 200 with content is required.
            var contribution = await ralnetorService.Web.Cart.AddContribution("session-key", new AddContributionRequest());
            AssertAnswered(contribution);

            var logout = await ralnetorService.Web.Session.Logout("session-key");
            Assert.That(logout.StatusCode, Is.EqualTo(HttpStatusCode.OK), logout.ResponseBody);
        }

        [Test]
        public async Task ShouldGetABookingById()
        {
            var booking = await ralnetorService.Eventsmanagement.Bookings.Get(1);
            AssertAnswered(booking);
        }

        [Test]
        public async Task ShouldGetAPaymentComponent()
        {
            var component = await ralnetorService.Paymentgateway.PaymentComponent.GetPaymentComponent(new PaymentComponentRequest());
            AssertAnswered(component);
        }

        [Test]
        public async Task ShouldCallTheTemplatesEmailsCustomDiagnosticsAndCacheFacades()
        {
            var template = await ralnetorService.TemplatesFacade.Get(1);
            Assert.That(template.StatusCode, Is.EqualTo(HttpStatusCode.OK), template.ResponseBody);

            var email = await ralnetorService.EmailsFacade.Send(new EmailSendRequest());
            Assert.That(email.StatusCode, Is.EqualTo(HttpStatusCode.OK), email.ResponseBody);

            // Custom resources are sent and read back as JSON strings.
            var custom = await ralnetorService.CustomFacade.Create("Widgets", "{\"Name\":\"Blue\"}");
            // The text equals the sent JSON exactly, because RestClient sends string bodies
            // unchanged and returns string results unparsed.
            Assert.That(custom.ResponseObject, Is.EqualTo("{\"Name\":\"Blue\"}"));

            Assert.That((await ralnetorService.DiagnosticsFacade.Ping()).StatusCode, Is.EqualTo(HttpStatusCode.OK));
            Assert.That((await ralnetorService.CacheFacade.Init()).StatusCode, Is.EqualTo(HttpStatusCode.OK));
        }

        /// <summary>
        /// A failed status shows the server's body, including any error list, as the assert
        /// message.
        /// </summary>
        private static void AssertAnswered<T>(RestResponse<T> response)
        {
            Assert.That(response.StatusCode, Is.EqualTo(HttpStatusCode.OK), response.ResponseBody);
            Assert.That(response.ResponseObject, Is.Not.Null);
        }
    }
}
