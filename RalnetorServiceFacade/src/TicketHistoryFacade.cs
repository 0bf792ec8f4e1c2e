/*
 * Exposes the CRM/TicketHistory list endpoint as one async call whose filters travel in a query
 * string.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class TicketHistoryFacade
	{
		private IRestClient restClient;

		public TicketHistoryFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Only constituentId is required, and the other filters default to null. They include two
		/// date ranges, one by performance and one by order. DateTime values are added unformatted,
		/// so BuildQueryStrings sets their text form.
		/// </summary>
		public async Task<RestResponse<TicketHistories>> GetAll(int constituentId, int? seasonId = null, int? productionSeasonId = null, int? performanceId = null, DateTime? performanceStartDate = null, DateTime? performanceEndDate = null, DateTime? orderStartDate = null, DateTime? orderEndDate = null, bool? includeAffiliations = null)
		{
			var parameters = new Dictionary<string, object>
			{
				{ "constituentId" , constituentId },
				{ "seasonId" , seasonId },
				{ "productionSeasonId" , productionSeasonId },
				{ "performanceId" , performanceId },
				{ "performanceStartDate" , performanceStartDate },
				{ "performanceEndDate" , performanceEndDate },
				{ "orderStartDate" , orderStartDate },
				{ "orderEndDate" , orderEndDate },
				{ "includeAffiliations" , includeAffiliations },
			};
			var uri = $"CRM/TicketHistory/{parameters.BuildQueryStrings()}";
			return await restClient.AtUrl(uri).Get<TicketHistories>();
		}
	}
}
