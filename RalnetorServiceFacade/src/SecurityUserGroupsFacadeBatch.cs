/*
 * Builds GET Requests for user group lookups under Security/UserGroups/ and returns them unsent.
 * Each one filters by query parameters rather than path segments. Every request starts from a
 * fresh Request with the given dependencies, Id 0 and ContinueOnError false. Its absolute URI is
 * the client's base URL, then the route, then the query text that QueryStringHelper builds from a
 * name-to-value dictionary.
 */
using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Web;

namespace Ralnetor.Service.Facade
{
	public class SecurityUserGroupsFacadeBatch
	{
		private IRestClient restClient;

		public SecurityUserGroupsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		
		public Request GetAll(String userName = "", String application = "", DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = null;

			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.UserGroups";
			// Both keys are added even when left at the empty default, so whether empty values
			// reach the URL depends entirely on BuildQueryStrings.
			var uriParameters = new Dictionary<string, object>
            {
                    {"userName", userName},
                    {"application", application},
            };
			request.Uri = restClient.GetBaseUrl() + "Security/UserGroups/" + QueryStringHelper.BuildQueryStrings(uriParameters);
			return request;
		}
		public Request GetDefaultUserGroup(String userName = "", DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = null;

			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.DefaultUserGroup";
			var uriParameters = new Dictionary<string, object>
            {
                    {"userName", userName},
            };
			// "Default" and "ManagedGroups" are followed directly by the query text with no slash,
			// unlike GetAll's route, which ends in "Security/UserGroups/".
			request.Uri = restClient.GetBaseUrl() + "Security/UserGroups/Default" + QueryStringHelper.BuildQueryStrings(uriParameters);
			return request;
		}
		public Request GetManagedGroups(String userName = "", DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = null;

			request.HttpMethod = "GET";
			// Managed groups are read back as the same UserGroups type that GetAll uses.
			request.ReturnTypeString = "Ralnetor.Service.Contract.UserGroups";
			var uriParameters = new Dictionary<string, object>
            {
                    {"userName", userName},
            };
			request.Uri = restClient.GetBaseUrl() + "Security/UserGroups/ManagedGroups" + QueryStringHelper.BuildQueryStrings(uriParameters);
			return request;
		}

		
	}
}
