/*
 * Builds a Request descriptor for the CRM/TicketHistory list without sending it. It takes the same
 * filters as the direct facade plus an optional DependsOnRequests.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class TicketHistoryFacadeBatch
	{
		private IRestClient restClient;

		public TicketHistoryFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Id 0 and ContinueOnError false are fixed. Uri is set last because it needs the query
		/// suffix, and it is prefixed with GetBaseUrl() with no separator added.
		/// </summary>
		public Request GetAll(int constituentId, int? seasonId = null, int? productionSeasonId = null, int? performanceId = null, DateTime? performanceStartDate = null, DateTime? performanceEndDate = null, DateTime? orderStartDate = null, DateTime? orderEndDate = null, bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.TicketHistories",
				Content = null 
			};
			// The keys and their order match the direct GetAll, so both build the same query
			// suffix from the same arguments.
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
			request.Uri = $"{restClient.GetBaseUrl()}CRM/TicketHistory/{parameters.BuildQueryStrings()}";
			return request;
		}
	}
}
