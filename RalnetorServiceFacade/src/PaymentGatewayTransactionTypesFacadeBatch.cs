/*
 * Prepares unsent Request objects for payment gateway transaction type calls that are to run as
 * part of a batch. Each method sets the verb, the expected contract type name, the body and an
 * absolute URI. The URI is made from the client's base URL and the resource path. The client is
 * never used to send, only to supply that base URL, so the caller must submit the requests itself.
 */
using System;
using System.Linq;
namespace Ralnetor.Service.Facade
{
	public class PaymentGatewayTransactionTypesFacadeBatch
	{
		/// <summary>
		/// Read only through GetBaseUrl.
		/// </summary>
		private IRestClient restClient;

		public PaymentGatewayTransactionTypesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient; 
		}

		/// <summary>
		/// The default maintenanceMode of false is always sent, along with any extra query values.
		/// </summary>
		public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			// Every request from this class starts with Id 0 and ContinueOnError false. The
			// dependency list is stored exactly as the caller passed it, including null.
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentGatewayTransactionTypes"
			};

			r.Content = null;

			var queryParametersDictionary = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode }
			};
			// Concat keeps duplicates, so an extra maintenanceMode key makes ToDictionary throw
			// ArgumentException.
			if (queryParameters != null)
			{
				queryParametersDictionary = queryParametersDictionary.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// String concatenation gives base URL +
			// "ReferenceData/PaymentGatewayTransactionTypes/" + query suffix. The base URL must
			// therefore end with a separator for the path to join correctly.
			r.Uri = restClient.GetBaseUrl() + "ReferenceData/PaymentGatewayTransactionTypes/" + QueryStringHelper.BuildQueryStrings(queryParametersDictionary);

			return r;
		}

		public Ralnetor.Service.Contract.Request GetSummaries(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentGatewayTransactionTypeSummaries"
			};

			r.Content = null;

			r.Uri = restClient.GetBaseUrl() + "ReferenceData/PaymentGatewayTransactionTypes/Summary";

			return r;
		}

		/// <summary>
		/// Differs from GetAll only in the id segment and the single-item return type name.
		/// </summary>
		public Ralnetor.Service.Contract.Request Get(int id, bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentGatewayTransactionType"
			};

			r.Content = null;

			var queryParametersDictionary = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode }
			};
			if (queryParameters != null)
			{
				queryParametersDictionary = queryParametersDictionary.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// With base URL B and id 3 the path is B +
			// "ReferenceData/PaymentGatewayTransactionTypes/3", with no trailing slash, and the
			// query suffix follows it.
			r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PaymentGatewayTransactionTypes/{id}" + QueryStringHelper.BuildQueryStrings(queryParametersDictionary);

			return r;
		}

		public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.PaymentGatewayTransactionType data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentGatewayTransactionType"
			};

			// The contract object is carried as the body, and the target is the collection path.
			r.Content = data;

			r.Uri = restClient.GetBaseUrl() + "ReferenceData/PaymentGatewayTransactionTypes/";

			return r;
		}

		/// <summary>
		/// The URI id and the body are independent inputs. Nothing here ties them together.
		/// </summary>
		public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.PaymentGatewayTransactionType data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentGatewayTransactionType"
			};

			r.Content = data;

			r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PaymentGatewayTransactionTypes/{id}";

			return r;
		}

		/// <summary>
		/// DELETE carries no body and names NoResponse as its return type.
		/// </summary>
		public Ralnetor.Service.Contract.Request Delete(int id, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			r.Content = null;

			r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PaymentGatewayTransactionTypes/{id}";

			return r;
		}
	}
}
