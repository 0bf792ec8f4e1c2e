using System.Collections.Generic;
using Ralnetor.Service.Contract;

// ReSharper disable once CheckNamespace

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Manage Booking Templates
    /// </summary>
    public class BookingTemplatesFacadeBatch
    {
        /// <summary>
        /// Read only for GetBaseUrl when each Request is built.
        /// </summary>
        private IRestClient restClient;
        public BookingTemplatesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Gets Booking Templates, optionally using a filter on the type of resource.
        /// Securable 6003.
        /// </summary>
        /// <param name="categoryId">An optional category id</param>
        /// <returns>A collection of Booking Templates</returns>
        public Request GetSummaries(int? categoryId = null, DependsOnRequests dependsOnRequests = null)
        {
            // Builds the same Uri as the async GetSummaries, prefixed with the base Url, and the
            // filter values are fixed when this method is called.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.BookingTemplateSummaries",
                Uri = restClient.GetBaseUrl() + "EventsManagement/BookingTemplates/Summary" +
                       QueryStringHelper.BuildQueryStrings(new Dictionary<string, object> {
                               {"categoryId", categoryId}
                           }),
            };
        }
        /// <summary>
        /// Gets a booking template by the specified ID.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingTemplateId">Booking template Id</param>
        /// <returns>A BookingTemplate</returns>
        public Request Get(int bookingTemplateId, DependsOnRequests dependsOnRequests = null)
        {
            // Id 0 and ContinueOnError false, as in every batch request here.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.BookingTemplate",
                Uri = string.Format("{0}EventsManagement/BookingTemplates/{1}", restClient.GetBaseUrl(), bookingTemplateId),
            };
        }
        /// <summary>
        /// Creates an booking template.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingTemplate">The booking template DTO containing application-side field values.</param>
        /// <returns>A Booking Template.</returns>
        public Request Create(BookingTemplate bookingTemplate, DependsOnRequests dependsOnRequests = null)
        {
            // The DTO is held by reference until the batch is serialized.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = bookingTemplate,
                ReturnTypeString = "Ralnetor.Service.Contract.BookingTemplate",
                Uri = restClient.GetBaseUrl() + "EventsManagement/BookingTemplates/",
            };
        }
        /// <summary>
        /// Updates an existing booking template.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingTemplateId">The booking template ID.</param>
        /// <param name="bookingTemplate">The booking template DTO containing application-side field values.</param>
        /// <returns>A Booking Template DTO.</returns>
        public Request Update(int bookingTemplateId, BookingTemplate bookingTemplate, DependsOnRequests dependsOnRequests = null)
        {
            // The path id, not the body, selects the template.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Content = bookingTemplate,
                ReturnTypeString = "Ralnetor.Service.Contract.BookingTemplate",
                Uri = string.Format("{0}EventsManagement/BookingTemplates/{1}", restClient.GetBaseUrl(), bookingTemplateId),
            };
        }
        /// <summary>
        /// Deletes an existing booking template.
        /// Securable 6003.
        /// </summary>
        /// <param name="bookingTemplateId">The booking template ID.</param>
        /// <returns>No response body if success</returns>
        public Request Delete(int bookingTemplateId, DependsOnRequests dependsOnRequests = null)
        {
            // DELETE with null content, typed NoResponse.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Uri = string.Format("{0}EventsManagement/BookingTemplates/{1}", restClient.GetBaseUrl(), bookingTemplateId),
            };
        }
    }
}
