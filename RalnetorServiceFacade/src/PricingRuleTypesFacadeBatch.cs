/*
 * Builds unsent GET Request objects for the three read-only PricingRuleTypes endpoints, mirroring
 * the direct facade for batch use. Each method sets ReturnTypeString to the matching contract type
 * name and leaves Content null. It then forms an absolute URI from restClient.GetBaseUrl() plus
 * the relative path. No request is sent here. Any dependencies passed in are copied onto the
 * request as they are.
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
    ///  Facade class for PricingRuleTypes batch
    /// </summary>
    public class PricingRuleTypesFacadeBatch
    {
		/// <summary>
		/// Consulted only for the base URL, which is read again each time a request is built.
		/// </summary>
		private IRestClient restClient;
		public PricingRuleTypesFacadeBatch (IRestClient restClient)
		{
			this.restClient = restClient;
		}
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, Object> queryParameters = null )
		{
			// Every request is created with Id 0 and ContinueOnError false.
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			// This type name is plain text and must match the PricingRuleTypes contract type that
			// the direct GetAll returns.
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleTypes";
			request.HttpMethod = "GET";
			request.Content = null;
			var parameters = new Dictionary<string, Object>{
				{ "maintenanceMode", maintenanceMode },
			};
			// ToDictionary throws ArgumentException when queryParameters also contains
			// maintenanceMode.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The base URL is joined to the path without any separator, so the base must end with
			// a slash.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/PricingRuleTypes/" + QueryStringHelper.BuildQueryStrings (parameters);
			return request;
		}

		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleTypeSummaries";
			request.HttpMethod = "GET";
			request.Content = null;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/PricingRuleTypes/Summary";
			return request;
		}

		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, Object> queryParameters = null )
		{
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleType";
			request.HttpMethod = "GET";
			request.Content = null;
			var parameters = new Dictionary<string, Object>{
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The format places base URL, id and query string back to back, in that order.
			request.Uri = string.Format("{0}ReferenceData/PricingRuleTypes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings (parameters));
			return request;
		}
    }
}
