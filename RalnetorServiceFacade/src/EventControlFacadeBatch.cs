using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Builds a deferred request for a later batch submission instead of calling the service;
	/// nothing is sent from here.
	/// </summary>
	public class EventControlFacadeBatch
    {
        /// <summary>
        /// Used only to read the base URL, since batch entries need absolute URIs.
        /// </summary>
        private IRestClient restClient;

        public EventControlFacadeBatch(IRestClient restClient)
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
		/// <param name="dependsOnRequests"></param>
		/// <returns></returns>
		public Request GetAll(DateTime? startDate = null, DateTime? endDate = null, DependsOnRequests dependsOnRequests = null)
        {
		    // Id is fixed at 0 and ContinueOnError at false; the batch builder is expected to
		    // assign real ids, and a failure of this entry stops the rest unless changed after
		    // return.
		    var request = new Request
            {
                DependsOnRequests = dependsOnRequests,
                Id = 0,
		        ContinueOnError = false,
		        HttpMethod = "GET",
		        ReturnTypeString = "Ralnetor.Service.Contract.EventControlResponse",
		        Content = null
};
			// Same parameter set as the direct GetAll, so both forms produce the same query text.
			var parameters = new Dictionary<string, object> { { "startDate", startDate }, { "endDate", endDate } };
			// The base URL is prepended here because a batch entry is not resolved against the
			// client later; for a base ending in "/" the result is that base plus
			// "AccessControl/EventControl/" plus the query.
			request.Uri = restClient.GetBaseUrl() + "AccessControl/EventControl/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
        }
    }
}
