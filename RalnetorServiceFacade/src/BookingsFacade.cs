using System.Threading.Tasks;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Async facade over booking endpoints. Uris are relative here and restClient.AtUrl resolves
    /// them, unlike the batch facade, which prepends GetBaseUrl itself.
    /// </summary>
    public class BookingsFacade
    {
        private IRestClient restClient;
        public BookingsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Gets a booking by the specified ID.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">Booking Id</param>
        /// <returns>A Booking DTO</returns>
        public async Task<RestResponse<Contract.Booking>> Get(int bookingId)
        {
            // The id is formatted with string.Format, so it follows the current culture's integer
            // formatting.
            string uri = string.Format("EventsManagement/Bookings/{0}", bookingId);
            return await restClient.AtUrl(uri).Get<Contract.Booking>();
        }
        /// <summary>
        /// Gets a booking summary by the specified ID.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">Booking Id</param>
        /// <returns>A Booking Summary DTO</returns>
        public async Task<RestResponse<Contract.BookingSummary>> GetSummary(int bookingId)
        {
            // "Summary" comes before the id in this path, so the id cannot be read as a document
            // or sub-resource segment.
            string uri = string.Format("EventsManagement/Bookings/Summary/{0}", bookingId);
            return await restClient.AtUrl(uri).Get<Contract.BookingSummary>();
        }
        /// <summary>Creates a booking.
        /// Securable 6003.
        /// </summary>
        /// <param name="booking">The booking DTO containing application-side field values.</param>
        /// <returns>A Booking DTO</returns>
        public async Task<RestResponse<Contract.Booking>> Create(Contract.Booking booking)
        {
            // The trailing slash is kept to match the batch Create Uri, so both forms hit the same
            // endpoint.
            string uri = "EventsManagement/Bookings/";
            return await restClient.AtUrl(uri).Post<Contract.Booking, Contract.Booking>(booking);
        }
        /// <summary>Creates a booking by leveraging an existing booking template that represents a common, unique circumstance.
        /// Securable 6003.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>A Booking DTO</returns>
        public async Task<RestResponse<Contract.Booking>> CreateFromTemplate(Contract.BookingFromTemplateRequest request)
        {
            // The request is posted as-is and the server builds the Booking from the template it
            // names.
            string uri = "EventsManagement/Bookings/CreateFromTemplate";
            return await restClient.AtUrl(uri).Post<Contract.BookingFromTemplateRequest, Contract.Booking>(request);
        }
        /// <summary>Updates an existing booking.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <param name="booking">The booking DTO containing application-side field values.</param>
        /// <returns>A Booking DTO</returns>
        public async Task<RestResponse<Contract.Booking>> Update(int bookingId, Contract.Booking booking)
        {
            // bookingId in the path decides which booking is updated, whatever id the body holds.
            string uri = string.Format("EventsManagement/Bookings/{0}", bookingId);
            return await restClient.AtUrl(uri).Put<Contract.Booking, Contract.Booking>(booking);
        }
        /// <summary>
        /// Deletes an existing booking.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <returns>No response body if success</returns>
        public async Task<RestResponse<NoResponse>> Delete(int bookingId)
        {
            // Delete returns RestResponse of NoResponse, so callers check status, not content.
            string uri = string.Format("EventsManagement/Bookings/{0}", bookingId);
            return await restClient.AtUrl(uri).Delete();
        }
        /// <summary>Gets all document summaries associated with a booking
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <returns>A collection of document summary DTOs.</returns>
        public async Task<RestResponse<Contract.DocumentSummaries>> GetAllDocumentSummaries(int bookingId)
        {
            // Returns summaries only; GetAllDocuments below returns the documents with their
            // contents, which can make a much larger response.
            string uri = string.Format("EventsManagement/Bookings/{0}/Documents/Summary/", bookingId);
            return await restClient.AtUrl(uri).Get<Contract.DocumentSummaries>();
        }
        /// <summary>Gets all documents associated with a booking with contents
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <returns>A collection of document DTOs.</returns>
        public async Task<RestResponse<Contract.Documents>> GetAllDocuments(int bookingId)
        {
            string uri = string.Format("EventsManagement/Bookings/{0}/Documents/", bookingId);
            return await restClient.AtUrl(uri).Get<Contract.Documents>();
        }
        /// <summary>Gets a document for the specified booking with contents.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <param name="documentId">The document ID.</param>
        /// <returns>A document DTO.</returns>
        public async Task<RestResponse<Contract.Document>> GetDocument(int bookingId, int documentId)
        {
            string uri = string.Format("EventsManagement/Bookings/{0}/Documents/{1}", bookingId, documentId);
            // Both ids go in the path, so a document id belonging to another booking is for the
            // server to refuse.
            return await restClient.AtUrl(uri).Get<Contract.Document>();
        }
        /// <summary>
        /// Adds a document to a booking.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <param name="document">The document to associate with the booking.</param>
        /// <returns>A document summary DTO.</returns>
        public async Task<RestResponse<Contract.DocumentSummary>> AddDocument(int bookingId, Contract.Document document)
        {
            // The response is a DocumentSummary, not the full Document that was sent.
            string uri = string.Format("EventsManagement/Bookings/{0}/Documents/", bookingId);
            return await restClient.AtUrl(uri).Post<Contract.Document, Contract.DocumentSummary>(document);
        }
        /// <summary>
        /// Deletes a specified document from a booking.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <param name="documentId">The document ID.</param>
        /// <returns>No response body if success</returns>
        public async Task<RestResponse<NoResponse>> DeleteDocument(int bookingId, int documentId)
        {
            // Removes only the document from the booking, not the booking itself.
            string uri = string.Format("EventsManagement/Bookings/{0}/Documents/{1}", bookingId, documentId);
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
