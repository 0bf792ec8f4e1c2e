/*
 * Exposes the paged CRM/TransactionHistory list endpoint as one async call.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class TransactionHistoryFacade
	{
		private IRestClient restClient;

		public TransactionHistoryFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Unlike most list calls in this facade set, constituentId is optional here. page and
		/// pageSize are passed through as given. The sort fields default to empty strings and the
		/// other filters to null. All ten values go into the dictionary, and BuildQueryStrings
		/// decides what reaches the URL.
		/// </summary>
		public async Task<RestResponse<TransactionHistoryResponse>> GetAll(int? constituentId = null, bool? includeAffiliations = null, int? page = null, int? pageSize = null, string sortByField = "", string sortByDirection = "", DateTime? startDate = null, DateTime? endDate = null, int? referenceId = null, int? paymentId = null)
		{
			var parameters = new Dictionary<string, object>
			{
				{ "constituentId" , constituentId },
				{ "includeAffiliations" , includeAffiliations },
				{ "page" , page },
				{ "pageSize" , pageSize },
				{ "sortByField" , sortByField },
				{ "sortByDirection" , sortByDirection },
				{ "startDate" , startDate },
				{ "endDate" , endDate },
				{ "referenceId" , referenceId },
				{ "paymentId" , paymentId },
			};
			var uri = $"CRM/TransactionHistory/{parameters.BuildQueryStrings()}";
			return await restClient.AtUrl(uri).Get<TransactionHistoryResponse>();
		}
	}
}
