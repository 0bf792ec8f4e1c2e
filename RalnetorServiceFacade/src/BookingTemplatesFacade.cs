using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Async facade over booking template endpoints.
    /// </summary>
    public class BookingTemplatesFacade
    {
        private IRestClient restClient;
        public BookingTemplatesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Gets Booking Templates, optionally using a filter on the type of resource.
        /// Securable 6003.
        /// </summary>
        /// <param name="categoryId">An optional category id</param>
        /// <returns>A collection of Booking Templates</returns>
        public async Task<RestResponse<Contract.BookingTemplateSummaries>> GetSummaries(int? categoryId = null)
        {
            // A null categoryId is passed on to BuildQueryStrings; what it writes for a null value
            // is decided there, so an unfiltered call goes through the same path.
            var parameters = new Dictionary<string, object> {
                               {"categoryId", categoryId}
                           };
            // The query string is appended directly after "Summary" with no slash.
            string uri = "EventsManagement/BookingTemplates/Summary" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Contract.BookingTemplateSummaries>();
        }
        /// <summary>
        /// Gets a booking template by the specified ID.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingTemplateId">Booking template Id</param>
        /// <returns>A BookingTemplate</returns>
        public async Task<RestResponse<Contract.BookingTemplate>> Get(int bookingTemplateId)
        {
            // The id is the only path segment after the collection.
            string uri = string.Format("EventsManagement/BookingTemplates/{0}", bookingTemplateId);
            return await restClient.AtUrl(uri).Get<Contract.BookingTemplate>();
        }
        /// <summary>
        /// Creates an booking template.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingTemplate">The booking template DTO containing application-side field values.</param>
        /// <returns>A Booking Template.</returns>
        public async Task<RestResponse<Contract.BookingTemplate>> Create(Contract.BookingTemplate bookingTemplate)
        {
            // The trailing slash matches the batch Create.
            string uri = "EventsManagement/BookingTemplates/";
            return await restClient.AtUrl(uri).Post<Contract.BookingTemplate, Contract.BookingTemplate>(bookingTemplate);
        }
        /// <summary>
        /// Updates an existing booking template.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingTemplateId">The booking template ID.</param>
        /// <param name="bookingTemplate">The booking template DTO containing application-side field values.</param>
        /// <returns>A Booking Template DTO.</returns>
        public async Task<RestResponse<Contract.BookingTemplate>> Update(int bookingTemplateId, Contract.BookingTemplate bookingTemplate)
        {
            // bookingTemplateId in the path selects the template to replace.
            string uri = string.Format("EventsManagement/BookingTemplates/{0}", bookingTemplateId);
            return await restClient.AtUrl(uri).Put<Contract.BookingTemplate, Contract.BookingTemplate>(bookingTemplate);
        }
        /// <summary>
        /// Deletes an existing booking template.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingTemplateId">The booking template ID.</param>
        /// <returns>No response body if success</returns>
        public async Task<RestResponse<NoResponse>> Delete(int bookingTemplateId)
        {
            // Returns NoResponse on success.
            string uri = string.Format("EventsManagement/BookingTemplates/{0}", bookingTemplateId);
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
