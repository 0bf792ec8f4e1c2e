/*
 * Builds unsent Request objects for the same PricingRuleCategories endpoints that the direct
 * facade calls, for batch use. Each method fills a fresh Request with the HTTP verb, an absolute
 * URI built from restClient.GetBaseUrl(), a body for POST and PUT, and ReturnTypeString naming the
 * contract type the response should be read as. No method here performs any network I/O; the
 * client is consulted only for its base URL. The dependsOnRequests argument is copied onto the
 * request unchanged and defaults to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    /// <summary>
    ///  Facade class for PricingRuleCategories batch
    /// </summary>
    public class PricingRuleCategoriesFacadeBatch
    {
		/// <summary>
		/// Only GetBaseUrl is called on this client. The base URL is read again each time a request
		/// is built rather than stored.
		/// </summary>
		private IRestClient restClient;
		public PricingRuleCategoriesFacadeBatch (IRestClient restClient)
		{
			this.restClient = restClient;
		}
		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, Object> queryParameters = null )
		{
			// Every request leaves this class with Id 0 and ContinueOnError false. No method here
			// gives a request a distinct Id.
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			// The type name is plain text, so renaming or moving the contract type does not update
			// it. It must match the type that the direct facade's GetAll deserializes to.
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleCategories";
			request.HttpMethod = "GET";
			// A GET request carries no body, so Content is cleared explicitly.
			request.Content = null;
			var parameters = new Dictionary<string, Object>{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};
			// The same rule applies as in the direct facade: a duplicate of filter or
			// maintenanceMode in queryParameters makes ToDictionary throw ArgumentException.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The base URL and the path are joined by plain concatenation with no separator added.
			// The base must therefore end with a slash for ReferenceData to start a new segment.
			// For example, a base ending in api/ gives api/ReferenceData/PricingRuleCategories/
			// followed by the query string.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/PricingRuleCategories/" + QueryStringHelper.BuildQueryStrings (parameters);
			return request;
		}

		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			// Summary requests take no query parameters; only dependencies can be supplied.
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleCategorySummaries";
			request.HttpMethod = "GET";
			request.Content = null;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/PricingRuleCategories/Summary";
			return request;
		}

		public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, Object> queryParameters = null )
		{
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleCategory";
			request.HttpMethod = "GET";
			request.Content = null;
			var parameters = new Dictionary<string, Object>{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// In the format string, {0} is the base URL, {1} the id and {2} the query string. No
			// separators are added between them.
			request.Uri = string.Format("{0}ReferenceData/PricingRuleCategories/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings (parameters));
			return request;
		}

		public Request Create (PricingRuleCategory data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleCategory";
			request.HttpMethod = "POST";
			// The contract object is assigned unchanged, and nothing here serializes it.
			request.Content = data;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/PricingRuleCategories/";
			return request;
		}

		public Request Update (int id, PricingRuleCategory data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleCategory";
			request.HttpMethod = "PUT";
			request.Content = data;
			// The id is the last path segment, and no query string is added for updates.
			request.Uri = string.Format("{0}ReferenceData/PricingRuleCategories/{1}", restClient.GetBaseUrl(), id);
			return request;
		}

		public Request Delete (int id, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			// Deletes are described as returning NoResponse. This matches the
			// RestResponse<NoResponse> returned by the direct facade.
			request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
			request.HttpMethod = "DELETE";
			request.Content = null;
			request.Uri = string.Format("{0}ReferenceData/PricingRuleCategories/{1}", restClient.GetBaseUrl(), id);
			return request;
		}
    }
}
