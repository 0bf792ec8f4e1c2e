using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{

	/// <summary>
	/// Facade for recording ticket use at an access point; each call is sent at once.
	/// </summary>
	public class RecordAttendanceFacade
    {
        /// <summary>
        /// Shared client passed in by the caller.
        /// </summary>
        private IRestClient restClient;

        public RecordAttendanceFacade(IRestClient restClient)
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
		/// <returns></returns>
		public async Task<RestResponse<RecordAttendanceResponse>> RecordTicket(RecordAttendanceTicketRequest request)
        {
			// Relative path; the client adds its base address.
			var uri = "AccessControl/RecordAttendance/Ticket";
			// The body is sent as given; whether order details or a recording pass GUID identify
			// the ticket is checked by the service, not here.
			var result = await restClient.AtUrl(uri).Post<RecordAttendanceTicketRequest, RecordAttendanceResponse>(request);
			return result;
		}
    }
}
