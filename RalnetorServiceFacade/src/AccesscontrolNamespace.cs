/*
 * Groups the access-control facades under one object. Each constructor hands the single
 * IRestClient it receives to both child facades, so every call made through EventControl or
 * RecordAttendance goes through that same client. AccesscontrolBatch mirrors this with the batch
 * facade types.
 */
namespace Ralnetor.Service.Facade
{
    public class Accesscontrol
    {
        private IRestClient restClient;

        public EventControlFacade EventControl { get; private set; }
        public RecordAttendanceFacade RecordAttendance { get; private set; }

        public Accesscontrol(IRestClient restClient)
        {
            this.restClient = restClient;

            EventControl = new EventControlFacade(restClient);
            RecordAttendance = new RecordAttendanceFacade(restClient);
        }
    }

    public class AccesscontrolBatch
    {
        private IRestClient restClient;
        public EventControlFacadeBatch EventControl { get; private set; }
        public RecordAttendanceFacadeBatch RecordAttendance { get; private set; }
        /// <summary>
        /// Both batch facades share the one client passed in, just as in Accesscontrol.
        /// </summary>
        public AccesscontrolBatch(IRestClient restClient)
        {
            this.restClient = restClient;
            EventControl = new EventControlFacadeBatch(restClient);
            RecordAttendance = new RecordAttendanceFacadeBatch(restClient);
        }
    }
}
