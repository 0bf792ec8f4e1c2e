using Ralnetor.Service.Contract;

// ReSharper disable once CheckNamespace

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Manage Bookings
    /// </summary>
    public class BookingsFacadeBatch
    {
        /// <summary>
        /// Read only for GetBaseUrl, once for each Request built.
        /// </summary>
        private IRestClient restClient;
        public BookingsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Gets a booking by the specified ID.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">Booking Id</param>
        /// <returns>A Booking DTO</returns>
        public Request Get(int bookingId, DependsOnRequests dependsOnRequests = null)
        {
            // Each method returns a Request with Id 0 and ContinueOnError false, and the batch
            // runner relies on ReturnTypeString to deserialize the result. Renaming a contract
            // type breaks that lookup.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.Booking",
                Uri = string.Format("{0}EventsManagement/Bookings/{1}", restClient.GetBaseUrl(), bookingId),
            };
        }
        /// <summary>
        /// Gets a booking summary by the specified ID.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">Booking Id</param>
        /// <returns>A Booking Summary DTO</returns>
        public Request GetSummary(int bookingId, DependsOnRequests dependsOnRequests = null)
        {
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.BookingSummary",
                Uri = string.Format("{0}EventsManagement/Bookings/Summary/{1}", restClient.GetBaseUrl(), bookingId),
            };
        }
        /// <summary>Creates a booking.
        /// Securable 6003.
        /// </summary>
        /// <param name="booking">The booking DTO containing application-side field values.</param>
        /// <returns>A Booking DTO</returns>
        public Request Create(Booking booking, DependsOnRequests dependsOnRequests = null)
        {
            // Content holds the DTO object itself and is serialized only when the batch runs, so
            // changes made to it before then are sent.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = booking,
                ReturnTypeString = "Ralnetor.Service.Contract.Booking",
                Uri = restClient.GetBaseUrl() + "EventsManagement/Bookings/",
            };
        }
        /// <summary>Creates a booking by leveraging an existing booking template that represents a common, unique circumstance.
        /// Securable 6003.
        /// </summary>
        /// <param name="request">The request object</param>
        /// <returns>A Booking DTO</returns>
        public Request CreateFromTemplate(BookingFromTemplateRequest request, DependsOnRequests dependsOnRequests = null)
        {
            // Same endpoint as BookingsFacade.CreateFromTemplate; the result type is Booking.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = request,
                ReturnTypeString = "Ralnetor.Service.Contract.Booking",
                Uri = restClient.GetBaseUrl() + "EventsManagement/Bookings/CreateFromTemplate",
            };
        }
        /// <summary>Updates an existing booking.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <param name="booking">The booking DTO containing application-side field values.</param>
        /// <returns>A Booking DTO</returns>
        public Request Update(int bookingId, Booking booking, DependsOnRequests dependsOnRequests = null)
        {
            // A dependent request cannot place an earlier request's result into this id, because
            // the id is fixed here when the Request is built.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Content = booking,
                ReturnTypeString = "Ralnetor.Service.Contract.Booking",
                Uri = string.Format("{0}EventsManagement/Bookings/{1}", restClient.GetBaseUrl(), bookingId),
            };
        }
        /// <summary>
        /// Deletes an existing booking.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <returns>No response body if success</returns>
        public Request Delete(int bookingId, DependsOnRequests dependsOnRequests = null)
        {
            // A DELETE with no content; the NoResponse type matches the async Delete.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Uri = string.Format("{0}EventsManagement/Bookings/{1}", restClient.GetBaseUrl(), bookingId),
            };
        }
        /// <summary>Gets all document summaries associated with a booking
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <returns>A collection of document summary DTOs.</returns>
        public Request GetAllDocumentSummaries(int bookingId, DependsOnRequests dependsOnRequests = null)
        {
            // The trailing slash after Summary matches the async path exactly.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.DocumentSummaries",
                Uri = string.Format("{0}EventsManagement/Bookings/{1}/Documents/Summary/", restClient.GetBaseUrl(), bookingId),
            };
        }
        /// <summary>Gets all documents associated with a booking with contents
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <returns>A collection of document DTOs.</returns>
        public Request GetAllDocuments(int bookingId, DependsOnRequests dependsOnRequests = null)
        {
            // Fetches every document with its contents in one batch entry.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.Documents",
                Uri = string.Format("{0}EventsManagement/Bookings/{1}/Documents/", restClient.GetBaseUrl(), bookingId),
            };
        }
        /// <summary>Gets a document for the specified booking with contents.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <param name="documentId">The document ID.</param>
        /// <returns>A document DTO.</returns>
        public Request GetDocument(int bookingId, int documentId, DependsOnRequests dependsOnRequests = null)
        {
            // Two path ids, formatted in order {1}=booking and {2}=document.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.Document",
                Uri = string.Format("{0}EventsManagement/Bookings/{1}/Documents/{2}", restClient.GetBaseUrl(), bookingId, documentId),
            };
        }
        /// <summary>
        /// Adds a document to a booking.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <param name="document">The document to associate with the booking.</param>
        /// <returns>A document summary DTO.</returns>
        public Request AddDocument(int bookingId, Document document, DependsOnRequests dependsOnRequests = null)
        {
            // POST to the collection path; the result is deserialized as DocumentSummary.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = document,
                ReturnTypeString = "Ralnetor.Service.Contract.DocumentSummary",
                Uri = string.Format("{0}EventsManagement/Bookings/{1}/Documents/", restClient.GetBaseUrl(), bookingId),
            };
        }
        /// <summary>
        /// Deletes a specified document from a booking.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingId">The booking ID.</param>
        /// <param name="documentId">The document ID.</param>
        /// <returns>No response body if success</returns>
        public Request DeleteDocument(int bookingId, int documentId, DependsOnRequests dependsOnRequests = null)
        {
            // Uses the same Uri as GetDocument, but with DELETE.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Uri = string.Format("{0}EventsManagement/Bookings/{1}/Documents/{2}", restClient.GetBaseUrl(), bookingId, documentId),
            };
        }
    }
}
