using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Async facade over resource schedule endpoints. Reads and writes name different securables in
    /// their summaries.
    /// </summary>
    public class ResourceSchedulesFacade
    {
        private IRestClient restClient;
        public ResourceSchedulesFacade(IRestClient restClient)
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
        public async Task<RestResponse<Contract.ResourceSchedules>> GetAll(string resourceIds = "", string constituentIds = "", string typeIds = "", DateTime? startDate = null, DateTime? endDate = null)
        {
            // String filters default to "" and dates to null. BuildQueryStrings gets every key, so
            // leaving out the empty ones is up to it.
            var parameters = new Dictionary<string, object> {
                               {"resourceIds", resourceIds},
                               {"constituentIds", constituentIds},
                               {"typeIds", typeIds},
                               {"startDate", startDate},
                               {"endDate", endDate}
                           };
            // The query string follows the collection's trailing slash here, unlike the booking
            // template summary path.
            string uri = "EventsManagement/ResourceSchedules/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Contract.ResourceSchedules>();
        }
        /// <summary>
        /// Gets a resource schedule by the specified ID.
        /// Securable 6004 for resource team; 6003 for constituents.
        /// </summary>
        /// <param name="resourceScheduleId">ResourceSchedule Id</param>
        /// <returns>A ResourceSchedule DTO</returns>
        public async Task<RestResponse<Contract.ResourceSchedule>> Get(int resourceScheduleId)
        {
            // The id is the only path segment.
            string uri = string.Format("EventsManagement/ResourceSchedules/{0}", resourceScheduleId);
            return await restClient.AtUrl(uri).Get<Contract.ResourceSchedule>();
        }
        /// <summary>
        /// Creates a new resource schedule.
        /// Securable 6004.
        /// </summary>
        /// <param name="resourceSchedule">The resource schedule DTO containing application-side field values.</param>
        /// <returns>A Resource Schedule DTO</returns>
        public async Task<RestResponse<Contract.ResourceSchedule>> Create(Contract.ResourceSchedule resourceSchedule)
        {
            // The trailing slash matches the batch Create.
            string uri = "EventsManagement/ResourceSchedules/";
            return await restClient.AtUrl(uri).Post<Contract.ResourceSchedule, Contract.ResourceSchedule>(resourceSchedule);
        }
        /// <summary>
        /// Updates an existing resource schedule.
        /// Securable 6004.
        /// </summary>
        /// <param name="resourceScheduleId">The resource schedule ID.</param>
        /// <param name="resourceSchedule">The resource schedule DTO containing application-side field values.</param>
        /// <returns>A Resource Schedule DTO</returns>
        public async Task<RestResponse<Contract.ResourceSchedule>> Update(int resourceScheduleId, Contract.ResourceSchedule resourceSchedule)
        {
            // The path id selects the schedule to replace.
            string uri = string.Format("EventsManagement/ResourceSchedules/{0}", resourceScheduleId);
            return await restClient.AtUrl(uri).Put<Contract.ResourceSchedule, Contract.ResourceSchedule>(resourceSchedule);
        }
        /// <summary>
        /// Deletes an existing resource schedule.
        /// Securable 6004.
        /// </summary>
        /// <param name="resourceScheduleId">The resource schedule ID.</param>
        /// <param name="overrideConflicts">Whether or not to override constituent conflicts.</param>
        /// <returns>No response body if success</returns>
        public async Task<RestResponse<NoResponse>> Delete(int resourceScheduleId, bool? overrideConflicts = null)
        {
            // overrideConflicts is nullable, so the server default can be left in force by passing
            // nothing.
            var parameters = new Dictionary<string, object> {
                               {"overrideConflicts", overrideConflicts}
                           };
            // The query string is placed directly after the id: {0} id, {1} query.
            string uri = string.Format("EventsManagement/ResourceSchedules/{0}{1}", resourceScheduleId, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
