/*
 * Mirrors Eventsmanagement with the batch variants of the same five facades, which build Request
 * descriptions rather than calling the service. All five share the IRestClient passed in, and each
 * is created once in the constructor.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class EventsmanagementBatch
    {
        IRestClient restClient;
        /// <summary>
        /// Only the constructor assigns these, through their private setters.
        /// </summary>
        public BookingTemplatesFacadeBatch BookingTemplates { get; private set; }
        public ResourceTypesFacadeBatch ResourceTypes { get; private set; }
        public ResourcesFacadeBatch Resources { get; private set; }
        public BookingsFacadeBatch Bookings { get; private set; }
        public ResourceSchedulesFacadeBatch ResourceSchedules { get; private set; }
        public EventsmanagementBatch(IRestClient restClient)
        {
            this.restClient = restClient;
            BookingTemplates = new BookingTemplatesFacadeBatch(restClient);
            ResourceTypes = new ResourceTypesFacadeBatch(restClient);
            Resources = new ResourcesFacadeBatch(restClient);
            Bookings = new BookingsFacadeBatch(restClient);
            ResourceSchedules = new ResourceSchedulesFacadeBatch(restClient);
        }
    }

}
