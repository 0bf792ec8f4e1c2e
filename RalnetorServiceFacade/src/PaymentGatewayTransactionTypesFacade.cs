/*
 * Calls the payment gateway transaction type endpoints directly and returns each awaited response.
 * Every method builds a path relative to the client and passes it to AtUrl. It then calls the verb
 * helper, whose type arguments decide how the reply is read. Calls that take query values start
 * from a fixed maintenanceMode entry, merge any extras, and let BuildQueryStrings turn them into
 * the suffix.
 */
using System;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	public class PaymentGatewayTransactionTypesFacade
	{
		/// <summary>
		/// The single dependency. Every request in this class goes through it.
		/// </summary>
		private IRestClient restClient;

		public PaymentGatewayTransactionTypesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.PaymentGatewayTransactionTypes>> GetAll(bool? maintenanceMode = false,
			System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			var parameters = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode }
			};
			// Extras are appended after maintenanceMode. Passing that key again throws
			// ArgumentException from ToDictionary before any request is made.
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// No base URL is added here, unlike the batch builders. The relative path goes to
			// AtUrl as it is.
			var uri = $"ReferenceData/PaymentGatewayTransactionTypes/{QueryStringHelper.BuildQueryStrings(parameters)}";

			var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PaymentGatewayTransactionTypes>();
			return response;
		}

		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.PaymentGatewayTransactionTypeSummaries>> GetSummaries()
		{
			var uri = $"ReferenceData/PaymentGatewayTransactionTypes/Summary";

			var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PaymentGatewayTransactionTypeSummaries>();
			return response;
		}

		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.PaymentGatewayTransactionType>> Get(int id, bool? maintenanceMode = false,
			System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			var parameters = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode }
			};
			if (queryParameters != null)
				parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id follows the slash directly, so 12 gives
			// "ReferenceData/PaymentGatewayTransactionTypes/12" plus the query suffix.
			var uri = $"ReferenceData/PaymentGatewayTransactionTypes/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";

			var response = await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PaymentGatewayTransactionType>();
			return response;
		}

		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.PaymentGatewayTransactionType>> Create(Ralnetor.Service.Contract.PaymentGatewayTransactionType data)
		{
			var uri = $"ReferenceData/PaymentGatewayTransactionTypes/";

			// Post and Put take the body type first and the response type second. Here both are
			// the same contract class.
			var response = await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PaymentGatewayTransactionType, Ralnetor.Service.Contract.PaymentGatewayTransactionType>(data);
			return response;
		}

		public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.PaymentGatewayTransactionType>> Update(int id, Ralnetor.Service.Contract.PaymentGatewayTransactionType data)
		{
			var uri = $"ReferenceData/PaymentGatewayTransactionTypes/{id}";

			var response = await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.PaymentGatewayTransactionType, Ralnetor.Service.Contract.PaymentGatewayTransactionType>(data);
			return response;
		}

		public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
		{
			var uri = $"ReferenceData/PaymentGatewayTransactionTypes/{id}";

			// Delete takes no type argument and yields a RestResponse<NoResponse>, which is
			// returned unchanged.
			var response = await restClient.AtUrl(uri).Delete();
			return response;
		}
	}
}
