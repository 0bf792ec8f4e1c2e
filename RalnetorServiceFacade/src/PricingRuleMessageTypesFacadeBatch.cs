/*
 * Produces unsent Request descriptions for the PricingRuleMessageTypes endpoints, mirroring the
 * direct facade's six operations for batch use. Each method creates a new Request and fills in the
 * verb, the body, the fully qualified return type name and an absolute URI. The URI is built by
 * prefixing the relative path with restClient.GetBaseUrl(). No network I/O happens here. The
 * dependsOnRequests argument is carried onto the request unchanged.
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
    ///  Facade class for PricingRuleMessageTypes batch
    /// </summary>
    public class PricingRuleMessageTypesFacadeBatch
    {
		/// <summary>
		/// The client serves only as the source of the base URL, which is read again for every
		/// request built.
		/// </summary>
		private IRestClient restClient;
		public PricingRuleMessageTypesFacadeBatch (IRestClient restClient)
		{
			this.restClient = restClient;
		}
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, Object> queryParameters = null )
		{
			// Every request starts with Id 0 and ContinueOnError false, and no method here changes
			// either value.
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			// This text has to name the same contract type that the direct facade's GetAll
			// returns. It is not checked against the type at compile time.
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleMessageTypes";
			request.HttpMethod = "GET";
			// Reads carry no body.
			request.Content = null;
			var parameters = new Dictionary<string, Object>{
				{ "maintenanceMode", maintenanceMode },
			};
			// If queryParameters repeats maintenanceMode, ToDictionary throws ArgumentException
			// before the request is built.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The base URL is concatenated directly with the path, so it must supply its own
			// trailing slash.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/PricingRuleMessageTypes/" + QueryStringHelper.BuildQueryStrings (parameters);
			return request;
		}

		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleMessageTypeSummaries";
			request.HttpMethod = "GET";
			request.Content = null;
			// The summary URI has no query string, and dependencies are the only optional input.
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/PricingRuleMessageTypes/Summary";
			return request;
		}

		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, Object> queryParameters = null )
		{
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleMessageType";
			request.HttpMethod = "GET";
			request.Content = null;
			var parameters = new Dictionary<string, Object>{
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// Fills in base URL, id and query string in order, with no separators between them.
			request.Uri = string.Format("{0}ReferenceData/PricingRuleMessageTypes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings (parameters));
			return request;
		}

		public Request Create (PricingRuleMessageType data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleMessageType";
			request.HttpMethod = "POST";
			// The message type object becomes the body exactly as passed; no serialization happens
			// here.
			request.Content = data;
			request.Uri = restClient.GetBaseUrl() + "ReferenceData/PricingRuleMessageTypes/";
			return request;
		}

		public Request Update (int id, PricingRuleMessageType data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			request.ReturnTypeString = "Ralnetor.Service.Contract.PricingRuleMessageType";
			request.HttpMethod = "PUT";
			// Update sends the body to the id path, with no query string.
			request.Content = data;
			request.Uri = string.Format("{0}ReferenceData/PricingRuleMessageTypes/{1}", restClient.GetBaseUrl(), id);
			return request;
		}

		public Request Delete (int id, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request{ DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false };
			// NoResponse is the declared return type for deletes, consistent with the direct
			// facade.
			request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
			request.HttpMethod = "DELETE";
			request.Content = null;
			request.Uri = string.Format("{0}ReferenceData/PricingRuleMessageTypes/{1}", restClient.GetBaseUrl(), id);
			return request;
		}
    }
}
