/*
 * Builds a Request descriptor for the paged CRM/TransactionHistory list without sending it, using
 * the same filters as the direct facade.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class TransactionHistoryFacadeBatch
	{
		private IRestClient restClient;

		public TransactionHistoryFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Every argument is optional, so a call with none still yields a descriptor whose filters
		/// are all null or empty. The initializer fixes Id 0 and ContinueOnError false.
		/// </summary>
		public Request GetAll(int? constituentId = null, bool? includeAffiliations = null, int? page = null, int? pageSize = null, string sortByField = "", string sortByDirection = "", DateTime? startDate = null, DateTime? endDate = null, int? referenceId = null, int? paymentId = null, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.TransactionHistoryResponse",
				Content = null 
			};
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
			// The Uri joins GetBaseUrl(), CRM/TransactionHistory/ and the query suffix with no
			// separator added.
			request.Uri = $"{restClient.GetBaseUrl()}CRM/TransactionHistory/{parameters.BuildQueryStrings()}";
			return request;
		}
	}
}
