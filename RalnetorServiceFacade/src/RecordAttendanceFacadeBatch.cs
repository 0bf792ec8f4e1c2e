using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Batch form of the attendance call; it returns a request description and sends nothing.
	/// </summary>
	public class RecordAttendanceFacadeBatch
    {
        /// <summary>
        /// Held only so the base URL can be read when building the request.
        /// </summary>
        private IRestClient restClient;

        public RecordAttendanceFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

		/// <summary>
		/// URL:
		/// POST AccessControl/RecordAttendance/Ticket
		/// 
		/// Request Object:
		/// RecordAttendanceTicketRequest
		///     int EventCode (required) - This is either title performance code or package code. 
		///     long OrderNumber - Order number. Required if RecordingPassGUID is not in request.
		///     int LineItemSequence - Line item sequence number. Required if RecordingPassGUID is not in request.
		///     int EntityCode - Entity code. Required if RecordingPassGUID is not in request.
		///     int EntityType - Entity type. Required if RecordingPassGUID is not in request.
		///     int ModeOfSaleCode - Mode of sale. Required if RecordingPassGUID is not in request.
		///     string DeviceID - Device ID (e.g. gate id). Required.
		///     string MachineID - Machine ID.
		///     long AccessPointID - Access point ID number. Required.
		///     string RecordingPassGUID - Recording pass GUID. Required if OrderNumber, LineItemSequence, EntityCode, EntityType 
		///     and ModeOfSaleCode are not in request.
		///     AccessControlTicketType AccessControlTicketType - Ticket type and quantity (required).
		///         int TicketTypeId - Ticket type ID (required).
		///         int UtilizedQuantity - Quantity of tickets to use (required).
		/// 
		/// Response Object:
		/// RecordAttendanceResponse 
		///     ResponseStatus ResponseStatus
		///     int ErrorNumber - contains Ralnetor error number
		///     string Error - contains Ralnetor error description
		///     string ErrorDetail - contains Ralnetor error detail
		///     string NewRecordingPassGUID
		///     RecordAttendanceTicketType[] RecordAttendanceTicketTypes
		///         int TicketTypeId
		///         int Quantity
		///         string Description
		/// 
		/// See also:
		/// This is a Premium+ function. Please contact your Ralnetor representative to enable this function.
		/// This action is perform in the context of the device designated to the access point. Please make sure this device is in Gate mode before invoking it.
		/// </summary>
		/// <param name="request"></param>
		/// <param name="dependsOnRequests"></param>
		/// <returns></returns>
		public Request RecordTicket(RecordAttendanceTicketRequest request, DependsOnRequests dependsOnRequests = null)
        {
		    // Id stays 0 and ContinueOnError false for every request built here; the caller or
		    // batch assembler changes them if needed.
		    var r = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
		        ContinueOnError = false,
		        HttpMethod = "POST",
		        ReturnTypeString = "Ralnetor.Service.Contract.RecordAttendanceResponse",
		        Content = request
};
			// Absolute URI built from the client's base URL, since the batch entry carries its
			// full target.
			r.Uri = restClient.GetBaseUrl() + "AccessControl/RecordAttendance/Ticket";
			// The caller's request object is stored as Content by reference, so changing it before
			// submission changes what is sent.
			return r;
        }
    }
}
