/*
 * Produces unsent Request objects that mirror the direct users facade's lookups and password
 * change, using the same routes made absolute with the client's base URL. Each method starts a
 * fresh Request with the given dependencies, Id 0 and ContinueOnError false, then sets the body,
 * verb, contract type name as text, and URI. Query-style routes go through QueryStringHelper,
 * while Get and ChangePassword concatenate userName into the path.
 */
using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Web;

namespace Ralnetor.Service.Facade
{
	public class UsersFacadeBatch
	{
		private IRestClient restClient;

		public UsersFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		
		public Request GetActiveDirectoryUser(String activeDirectoryUsername = "", DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = null;

			request.HttpMethod = "GET";
			// The type name is a literal, so the compiler will not catch a rename of the User
			// contract type.
			request.ReturnTypeString = "Ralnetor.Service.Contract.User";
			var uriParameters = new Dictionary<string, object>
            {
                    {"activeDirectoryUsername", activeDirectoryUsername},
            };
			// Only the query text distinguishes this route from Get's; with an empty username the
			// key is still added to the dictionary.
			request.Uri = restClient.GetBaseUrl() + "Security/Users/" + QueryStringHelper.BuildQueryStrings(uriParameters);
			return request;
		}
		public Request GetUsersForUserGroup(String userGroupId = "", DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = null;

			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.Users";
			var uriParameters = new Dictionary<string, object>
            {
                    {"userGroupId", userGroupId},
            };
			request.Uri = restClient.GetBaseUrl() + "Security/Users/ForGroup" + QueryStringHelper.BuildQueryStrings(uriParameters);
			return request;
		}
		public Request GetUserInformationForActiveDirectoryUser(String activeDirectoryUsername = "", DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = null;

			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.UserInformation";
			var uriParameters = new Dictionary<string, object>
            {
                    {"activeDirectoryUsername", activeDirectoryUsername},
            };
			// The Info route has no slash before the query text, giving base +
			// "Security/Users/Info" + the helper's output.
			request.Uri = restClient.GetBaseUrl() + "Security/Users/Info" + QueryStringHelper.BuildQueryStrings(uriParameters);
			return request;
		}
		public Request Get(String userName, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = null;

			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.User";
			// userName is appended directly; for "a" the URI is base + "Security/Users/a", which
			// matches the direct facade's Get path.
			request.Uri = restClient.GetBaseUrl() + "Security/Users/" + userName;
			return request;
		}

		
		public Request ChangePassword(String userName, PasswordChangeRequest passwordChangeRequest, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			// The password change request object itself becomes the request body.
			request.Content = passwordChangeRequest;

			request.HttpMethod = "POST";
			request.ReturnTypeString = "Ralnetor.Service.Contract.User";
			// For userName "a" this gives base + "Security/Users/a/Password", sent as a POST and
			// expecting a User reply.
			request.Uri = restClient.GetBaseUrl() + "Security/Users/" + userName + "/Password";
			return request;
		}

		
	}
}
