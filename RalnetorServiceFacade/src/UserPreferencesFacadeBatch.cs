/*
 * Describes the user preference calls as Request objects that are returned to the caller instead
 * of being sent. Each method sets the caller's dependencies, Id 0 and ContinueOnError false, plus
 * the body for writes. It also sets the verb, the expected contract type name as text, and an
 * absolute URI formed from the client's base URL and the same route the direct facade uses.
 */
using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Web;

namespace Ralnetor.Service.Facade
{
	public class UserPreferencesFacadeBatch
	{
		private IRestClient restClient;

		public UserPreferencesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		
		public Request Get(String key, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = null;

			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.UserPreference";
			// The key is concatenated straight onto the route; with key "x" the URI ends in
			// Security/UserPreferences/x, the same path the direct Get produces.
			request.Uri = restClient.GetBaseUrl() + "Security/UserPreferences/" + key;
			return request;
		}
		public Request GetAll(String keys = "", DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = null;

			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.UserPreferences";
			var uriParameters = new Dictionary<string, object>
            {
                    {"keys", keys},
            };
			request.Uri = restClient.GetBaseUrl() + "Security/UserPreferences/" + QueryStringHelper.BuildQueryStrings(uriParameters);
			return request;
		}

		
		public Request Create(UserPreference userPreference, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = userPreference;

			request.HttpMethod = "POST";
			request.ReturnTypeString = "Ralnetor.Service.Contract.UserPreference";
			request.Uri = restClient.GetBaseUrl() + string.Format("Security/UserPreferences/");
			return request;
		}
		public Request SaveBatch(UserPreferences userPreferences, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			// SaveBatch carries the whole UserPreferences collection as one body and names the
			// same type as its reply, so it is a single request rather than one per preference.
			request.Content = userPreferences;

			request.HttpMethod = "POST";
			request.ReturnTypeString = "Ralnetor.Service.Contract.UserPreferences";
			request.Uri = restClient.GetBaseUrl() + string.Format("Security/UserPreferences/Batch");
			return request;
		}
		public Request Update(int id, UserPreference userPreference, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = userPreference;

			request.HttpMethod = "PUT";
			request.ReturnTypeString = "Ralnetor.Service.Contract.UserPreference";
			// For id 5 the URI ends in Security/UserPreferences/5 and is sent as a PUT with the
			// preference as the body.
			request.Uri = restClient.GetBaseUrl() + string.Format("Security/UserPreferences/{0}", id);
			return request;
		}

		
	}
}
