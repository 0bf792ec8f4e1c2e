using System.Net;
using System.Threading.Tasks;
using NUnit.Framework;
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
            var priceType = await ralnetorService.Txn.PriceTypes.Get(1);
            Assert.That(priceType.ResponseObject.Description, Is.EqualTo("Adult"));
        }

        [Test]
        public async Task ShouldGetAnAppealById()
        {
            var appeal = await ralnetorService.Finance.Appeals.Get(1);
            Assert.That(appeal.StatusCode, Is.EqualTo(HttpStatusCode.OK), appeal.ResponseBody);
            Assert.That(appeal.ResponseObject, Is.Not.Null);
        }

        [Test]
        public async Task ShouldUpdateAUserPreference()
        {
            var preference = await ralnetorService.Security.UserPreferences.Update(1, new UserPreference());
            Assert.That(preference.StatusCode, Is.EqualTo(HttpStatusCode.OK), preference.ResponseBody);
            Assert.That(preference.ResponseObject, Is.Not.Null);
        }

        [Test]
        public async Task ShouldCreateAndGetAnUpgradeLog()
        {
            var upgradeLogs = ralnetorService.Admin.UpgradeLogs;
            var created = await upgradeLogs.Create(new UpgradeLog { ScriptId = 42, Version = "16.0.1" });

            var upgradeLog = await upgradeLogs.Get(created.ResponseObject.Id);
            Assert.That(upgradeLog.ResponseObject.ScriptId, Is.EqualTo(42));
            Assert.That(upgradeLog.ResponseObject.Version, Is.EqualTo("16.0.1"));
        }

        [Test]
        public async Task ShouldRecordATicketsAttendance()
        {
            var attendance = await ralnetorService.Accesscontrol.RecordAttendance.RecordTicket(new RecordAttendanceTicketRequest { TicketNo = 1001 });
            Assert.That(attendance.StatusCode, Is.EqualTo(HttpStatusCode.OK), attendance.ResponseBody);
            Assert.That(attendance.ResponseObject, Is.Not.Null);
        }

        [Test]
        public async Task ShouldGetAReportRequestById()
        {
            var reportRequest = await ralnetorService.Reporting.ReportRequests.Get(1);
            Assert.That(reportRequest.StatusCode, Is.EqualTo(HttpStatusCode.OK), reportRequest.ResponseBody);
            Assert.That(reportRequest.ResponseObject, Is.Not.Null);
        }

        [Test]
        public async Task ShouldCreateASessionAndAddToItsCart()
        {
            var session = await ralnetorService.Web.Session.CreateSession(new SessionRequest());
            Assert.That(session.StatusCode, Is.EqualTo(HttpStatusCode.OK), session.ResponseBody);

            var contribution = await ralnetorService.Web.Cart.AddContribution("session-key", new AddContributionRequest());
            Assert.That(contribution.StatusCode, Is.EqualTo(HttpStatusCode.OK), contribution.ResponseBody);
            Assert.That(contribution.ResponseObject, Is.Not.Null);
        }

        [Test]
        public async Task ShouldGetABookingById()
        {
            var booking = await ralnetorService.Eventsmanagement.Bookings.Get(1);
            Assert.That(booking.StatusCode, Is.EqualTo(HttpStatusCode.OK), booking.ResponseBody);
            Assert.That(booking.ResponseObject, Is.Not.Null);
        }

        [Test]
        public async Task ShouldGetAPaymentComponent()
        {
            var component = await ralnetorService.Paymentgateway.PaymentComponent.GetPaymentComponent(new PaymentComponentRequest());
            Assert.That(component.StatusCode, Is.EqualTo(HttpStatusCode.OK), component.ResponseBody);
            Assert.That(component.ResponseObject, Is.Not.Null);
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
            Assert.That(custom.ResponseObject, Is.EqualTo("{\"Name\":\"Blue\"}"));

            Assert.That((await ralnetorService.DiagnosticsFacade.Ping()).StatusCode, Is.EqualTo(HttpStatusCode.OK));
            Assert.That((await ralnetorService.CacheFacade.Init()).StatusCode, Is.EqualTo(HttpStatusCode.OK));
        }
    }
}
