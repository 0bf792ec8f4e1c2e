using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

// ReSharper disable once CheckNamespace

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Manage Resource Schedules
    /// </summary>
    public class ResourceSchedulesFacadeBatch
    {
        /// <summary>
        /// Read only for GetBaseUrl.
        /// </summary>
        private IRestClient restClient;
        public ResourceSchedulesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        /// <summary>
        /// Gets resource schedules optionally filtering by resource, constituent, appointment type, start and end time.
        /// Securable 6004 for resource team; 6003 for constituents.
        /// </summary>
        /// <param name="resourceIds">Optional filter on one or more resources by their unique IDs</param>
        /// <param name="constituentIds">Optional filter on one or more team members by their unique IDs</param>
        /// <param name="typeIds">Optional filter on one or more appointment types by their unique IDs</param>
        /// <param name="startDate">Optional filter on exact start time</param>
        /// <param name="endDate">Optional filter on exact end time</param>
        /// <returns>A collection of resource schedules</returns>
        public Request GetAll(string resourceIds = "", string constituentIds = "", string typeIds = "", DateTime? startDate = null, DateTime? endDate = null, DependsOnRequests dependsOnRequests = null)
        {
            // The five filters, and their order, match the async GetAll, so both forms build the
            // same query.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.ResourceSchedules",
                Uri = restClient.GetBaseUrl() + "EventsManagement/ResourceSchedules/" +
                       QueryStringHelper.BuildQueryStrings(new Dictionary<string, object> {
                               {"resourceIds", resourceIds},
                               {"constituentIds", constituentIds},
                               {"typeIds", typeIds},
                               {"startDate", startDate},
                               {"endDate", endDate}
                           }),
            };
        }
        /// <summary>
        /// Gets a resource schedule by the specified ID.
        /// Securable 6004 for resource team; 6003 for constituents.
        /// </summary>
        /// <param name="resourceScheduleId">ResourceSchedule Id</param>
        /// <returns>A ResourceSchedule DTO</returns>
        public Request Get(int resourceScheduleId, DependsOnRequests dependsOnRequests = null)
        {
            // Same Uri as the async Get, with the base Url prepended.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.ResourceSchedule",
                Uri = string.Format("{0}EventsManagement/ResourceSchedules/{1}", restClient.GetBaseUrl(), resourceScheduleId),
            };
        }
        /// <summary>
        /// Creates a new resource schedule.
        /// Securable 6004.
        /// </summary>
        /// <param name="resourceSchedule">The resource schedule DTO containing application-side field values.</param>
        /// <returns>A Resource Schedule DTO</returns>
        public Request Create(ResourceSchedule resourceSchedule, DependsOnRequests dependsOnRequests = null)
        {
            // Content is serialized later, when the batch runs.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                Content = resourceSchedule,
                ReturnTypeString = "Ralnetor.Service.Contract.ResourceSchedule",
                Uri = restClient.GetBaseUrl() + "EventsManagement/ResourceSchedules/",
            };
        }
        /// <summary>
        /// Updates an existing resource schedule.
        /// Securable 6004.
        /// </summary>
        /// <param name="resourceScheduleId">The resource schedule ID.</param>
        /// <param name="resourceSchedule">The resource schedule DTO containing application-side field values.</param>
        /// <returns>A Resource Schedule DTO</returns>
        public Request Update(int resourceScheduleId, ResourceSchedule resourceSchedule, DependsOnRequests dependsOnRequests = null)
        {
            // The path id, not the DTO, selects the schedule.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                Content = resourceSchedule,
                ReturnTypeString = "Ralnetor.Service.Contract.ResourceSchedule",
                Uri = string.Format("{0}EventsManagement/ResourceSchedules/{1}", restClient.GetBaseUrl(), resourceScheduleId),
            };
        }
        /// <summary>
        /// Deletes an existing resource schedule.
        /// Securable 6004.
        /// </summary>
        /// <param name="resourceScheduleId">The resource schedule ID.</param>
        /// <param name="overrideConflicts">Whether or not to override constituent conflicts.</param>
        /// <returns>No response body if success</returns>
        public Request Delete(int resourceScheduleId, bool? overrideConflicts = null, DependsOnRequests dependsOnRequests = null)
        {
            // Three format slots: base Url, id, then the overrideConflicts query string appended
            // with no separator.
            return new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                Content = null,
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
                Uri = string.Format("{0}EventsManagement/ResourceSchedules/{1}{2}", restClient.GetBaseUrl(), resourceScheduleId, QueryStringHelper.BuildQueryStrings(new Dictionary<string, object> {
                               {"overrideConflicts", overrideConflicts}
                           })),
            };
        }
    }
}
