using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{

	/// <summary>
	/// Facade over the access-control event data read; it issues the call immediately, while the
	/// batch counterpart only builds a request description.
	/// </summary>
	public class EventControlFacade
	{
		/// <summary>
		/// Shared client handed in by the caller and kept for every call.
		/// </summary>
		private IRestClient restClient;

		public EventControlFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// URL:
		/// GET AccessControl/EventControl
		/// 
		/// Request Properties:
		/// DateTime? startDate - Start date parameter.
		/// DateTime? endDate - End date parameter.
		/// 
		/// Response Object:
		/// EventControlResponse
		///     EventControlData[] EventControlData
		///     ResponseStatus ResponseStatus
		///     string Error - contains Ralnetor error description
		///     int? ErrorNumber - contains Ralnetor error number
		///     string ErrorDetail - contains Ralnetor error detail
		///     EventControlData[]
		///         int EventCode
		///         int EventRecordType
		///         DateTime EventPerfDateTime
		///         int ProdSeason
		///         int ModeOfSaleId
		///         int PackageId
		///         int FacilityCode
		///         int ZoneMapId
		///         int TicketingVerificationMode
		///         int TotalPasses
		///         int Remaining
		///         string EventStatus
		///         DateTime FirstAttendanceDate
		///         DateTime LastAttendanceDate
		///         bool? RbSectionAvailability
		/// </summary>
		/// <param name="startDate"></param>
		/// <param name="endDate"></param>
		/// <returns></returns>
		public async Task<RestResponse<EventControlResponse>> GetAll(DateTime? startDate = null, DateTime? endDate = null)
		{
			// Both dates always enter the dictionary, null or not, leaving omission and date
			// formatting to the query-string helper.
			var parameters = new Dictionary<string, object> { { "startDate", startDate }, { "endDate", endDate } };
			// Unlike the direct paths elsewhere, this one carries a trailing slash ahead of the
			// query string; keep it in step with the batch version.
			var uri = "AccessControl/EventControl/" + QueryStringHelper.BuildQueryStrings(parameters);
			// Performs the GET now and returns the response wrapper without inspecting it.
			var result = await restClient.AtUrl(uri).Get<EventControlResponse>();
			return result;
		}
	}
}
