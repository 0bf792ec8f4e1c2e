/*
 * Builds Request descriptions for payment method group calls in a batch without sending them. Each
 * method fills in the verb, the expected contract type name, the optional body and an absolute URI
 * built from the client's base URL. The read calls put filter and maintenanceMode into the query,
 * then any extras. Nothing is sent here; the caller passes the returned requests on.
 */
using System;
using System.Linq;
namespace Ralnetor.Service.Facade
{
	public class PaymentMethodGroupsFacadeBatch
	{
		/// <summary>
		/// Used only for its base URL.
		/// </summary>
		private IRestClient restClient;

		public PaymentMethodGroupsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient; 
		}

		/// <summary>
		/// Both fixed query values are always included, with filter defaulting to "readwrite" and
		/// maintenanceMode to false.
		/// </summary>
		public Ralnetor.Service.Contract.Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			// Id is fixed at 0 and ContinueOnError at false. The dependencies supplied are copied
			// into the request unchanged.
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentMethodGroups"
			};

			r.Content = null;

			var queryParametersDictionary = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
			};
			// Extras follow the two fixed keys. Repeating either key throws ArgumentException from
			// ToDictionary.
			if (queryParameters != null)
			{
				queryParametersDictionary = queryParametersDictionary.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// With base URL B the result is B + "ReferenceData/PaymentMethodGroups/" + the query
			// suffix.
			r.Uri = restClient.GetBaseUrl() + "ReferenceData/PaymentMethodGroups/" + QueryStringHelper.BuildQueryStrings(queryParametersDictionary);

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
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentMethodGroupSummaries"
			};

			r.Content = null;

			r.Uri = restClient.GetBaseUrl() + "ReferenceData/PaymentMethodGroups/Summary";

			return r;
		}

		/// <summary>
		/// Same query building as GetAll, but for one group by id.
		/// </summary>
		public Ralnetor.Service.Contract.Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentMethodGroup"
			};

			r.Content = null;

			var queryParametersDictionary = new System.Collections.Generic.Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
			};
			if (queryParameters != null)
			{
				queryParametersDictionary = queryParametersDictionary.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}
			// Id 9 gives B + "ReferenceData/PaymentMethodGroups/9" and then the query suffix.
			r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PaymentMethodGroups/{id}" + QueryStringHelper.BuildQueryStrings(queryParametersDictionary);

			return r;
		}

		public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.PaymentMethodGroup data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentMethodGroup"
			};

			// The object is stored as the body, and the POST goes to the collection path.
			r.Content = data;

			r.Uri = restClient.GetBaseUrl() + "ReferenceData/PaymentMethodGroups/";

			return r;
		}

		public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.PaymentMethodGroup data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			var r = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentMethodGroup"
			};

			r.Content = data;

			// The id comes only from the argument and is not taken from data.
			r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PaymentMethodGroups/{id}";

			return r;
		}

		/// <summary>
		/// The request has no body and expects NoResponse back.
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

			r.Uri = $"{restClient.GetBaseUrl()}ReferenceData/PaymentMethodGroups/{id}";

			return r;
		}
	}
}
