using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Builds batch Requests for order categories. Nothing is sent until the batch runs.
	/// </summary>
	public class OrderCategoriesFacadeBatch
	{
		/// <summary>
		/// Used only for GetBaseUrl.
		/// </summary>
		private IRestClient restClient;

		public OrderCategoriesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// GetAll reference data Request for use in a batch.
		/// </summary>
		/// <param name="maintenanceMode">Value Return edited but unpublished copy. Default is "False". (optional)</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <param name="queryParameters">Dictionary of query string parameters and values (where value is a string or object that can be converted to a string). (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Id 0, ContinueOnError false and a ReturnTypeString naming the response contract are
			// the defaults for every request built here.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.OrderCategories"
			};
			// GET carries no body.
			request.Content = null;

			// A "maintenanceMode" key in queryParameters throws ArgumentException from
			// ToDictionary.
			Dictionary<string, object> keyValuePairs = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
			if (queryParameters != null)
			{
				keyValuePairs = keyValuePairs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// The base URL must end with a slash, because it is concatenated directly.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/OrderCategories/" + QueryStringHelper.BuildQueryStrings(keyValuePairs);

			return request;
		}

		/// <summary>
		/// GetSummaries reference data Request for use in a batch.
		/// </summary>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			// dependsOnRequests is stored as given and may be null.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.OrderCategorySummaries"
			};
			request.Content = null;

			// Summary has no trailing slash and no query.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/OrderCategories/Summary";

			return request;
		}

		/// <summary>
		/// Get reference data by Id Request for use in a batch.
		/// </summary>
		/// <param name="id">Value Required ID of object to be retrieved</param>
		/// <param name="maintenanceMode">Value Return edited but unpublished copy. Default is "False". (optional)</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <param name="queryParameters">Dictionary of query string parameters and values (where value is a string or object that can be converted to a string). (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Same request defaults as GetAll.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.OrderCategory"
			};
			request.Content = null;

			// The duplicate-key rule is the same as in GetAll.
			Dictionary<string, object> keyValuePairs = new Dictionary<string, object> { { "maintenanceMode", maintenanceMode } };
			if (queryParameters != null)
			{
				keyValuePairs = keyValuePairs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			}

			// For example, id 9 gives base + "ReferenceData/OrderCategories/9" + query.
			request.Uri = String.Format("{0}ReferenceData/OrderCategories/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(keyValuePairs));

			return request;
		}

		/// <summary>
		/// Create reference data Request for use in a batch.
		/// </summary>
		/// <param name="data">Value Required Ralnetor.Service.Contract.OrderCategory object</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request Create(Ralnetor.Service.Contract.OrderCategory data, DependsOnRequests dependsOnRequests = null)
		{
			// The POST body is the caller's object, held by reference.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.OrderCategory"
			};
			request.Content = data;

			request.Uri = restClient.GetBaseUrl() + "ReferenceData/OrderCategories/";

			return request;
		}

		/// <summary>
		/// Update reference data for given Id Request for use in a batch.
		/// </summary>
		/// <param name="id">Value Required ID of object to be updated</param>
		/// <param name="data">Value Required Ralnetor.Service.Contract.OrderCategory object</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request Update(int id, Ralnetor.Service.Contract.OrderCategory data, DependsOnRequests dependsOnRequests = null)
		{
			// PUT request with no query options.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.OrderCategory"
			};
			// Content references the caller's instance.
			request.Content = data;

			request.Uri = String.Format("{0}ReferenceData/OrderCategories/{1}", restClient.GetBaseUrl(), id);

			return request;
		}

		/// <summary>
		/// Delete reference data for given Id Request for use in a batch.
		/// </summary>
		/// <param name="id">Value Required Unique integer value</param>
		/// <param name="dependsOnRequests">Dependencies collection of RequestIndexMappings. (Optiona)</param>
		/// <returns>The request object that can be used in a request batch</returns>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
		{
			// DELETE has no body and expects NoResponse.
			var request = new Request
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
			request.Content = null;

			request.Uri = String.Format("{0}ReferenceData/OrderCategories/{1}", restClient.GetBaseUrl(), id);

			return request;
		}

	}
}
