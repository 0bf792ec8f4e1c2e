/*
 * Groups five event-management facades behind one object. Each facade is created once in the
 * constructor around the same IRestClient, so every one of them sends through that single client.
 */
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class Eventsmanagement
    {
        IRestClient restClient;
        /// <summary>
        /// The setters are private, so these references stay fixed once the constructor has run.
        /// </summary>
        public BookingTemplatesFacade BookingTemplates { get; private set; }
        public ResourceTypesFacade ResourceTypes { get; private set; }
        public ResourcesFacade Resources { get; private set; }
        public BookingsFacade Bookings { get; private set; }
        public ResourceSchedulesFacade ResourceSchedules { get; private set; }
        public Eventsmanagement(IRestClient restClient)
        {
            this.restClient = restClient;
            BookingTemplates = new BookingTemplatesFacade(restClient);
            ResourceTypes = new ResourceTypesFacade(restClient);
            Resources = new ResourcesFacade(restClient);
            Bookings = new BookingsFacade(restClient);
            ResourceSchedules = new ResourceSchedulesFacade(restClient);
        }
    }

}
