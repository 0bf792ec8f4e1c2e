/*
 * Calls the payment method group endpoints directly and returns each awaited response. The read
 * calls build a query from a filter value and a maintenanceMode value, plus optional extras, and
 * append it to a path relative to the client. The write calls pass the contract object to Post or
 * Put, and Delete returns a NoResponse result.
 */
using System;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	public class PaymentMethodGroupsFacade
	{
		private IRestClient restClient;

		public PaymentMethodGroupsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// filter defaults to "readwrite" and maintenanceMode to false. Both are always put in the
		/// query.
		/// </summary>
		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.PaymentMethodGroups>> GetAll(string filter = "readwrite", bool? maintenanceMode = false,
			System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			var parameters = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
			};
			// An extra key repeating "filter" or "maintenanceMode" is kept by Concat and then
			// rejected by ToDictionary with ArgumentException.
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The path is relative, and the client's AtUrl resolves it.
			var uri = $"ReferenceData/PaymentMethodGroups/{QueryStringHelper.BuildQueryStrings(parameters)}";

			var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PaymentMethodGroups>();
			return response;
		}

		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.PaymentMethodGroupSummaries>> GetSummaries()
		{
			var uri = $"ReferenceData/PaymentMethodGroups/Summary";

			var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PaymentMethodGroupSummaries>();
			return response;
		}

		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.PaymentMethodGroup>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false,
			System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			var parameters = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
			};
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id sits between the collection segment and the query suffix. For example, 4
			// gives "ReferenceData/PaymentMethodGroups/4" followed by the query.
			var uri = $"ReferenceData/PaymentMethodGroups/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

			var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PaymentMethodGroup>();
			return response;
		}

		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.PaymentMethodGroup>> Create(Ralnetor.Service.Contract.PaymentMethodGroup data)
		{
			var uri = $"ReferenceData/PaymentMethodGroups/";

			// The body type and the response type are both PaymentMethodGroup.
			var response = await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PaymentMethodGroup, Ralnetor.Service.Contract.PaymentMethodGroup>(data);
			return response;
		}

		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.PaymentMethodGroup>> Update(int id, Ralnetor.Service.Contract.PaymentMethodGroup data)
		{
			var uri = $"ReferenceData/PaymentMethodGroups/{id}";

			var response = await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.PaymentMethodGroup, Ralnetor.Service.Contract.PaymentMethodGroup>(data);
			return response;
		}

		public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
		{
			var uri = $"ReferenceData/PaymentMethodGroups/{id}";

			// No body is sent or read back. The RestResponse<NoResponse> from Delete is returned
			// as is.
			var response = await restClient.AtUrl(uri).Delete();
			return response;
		}
	}
}
