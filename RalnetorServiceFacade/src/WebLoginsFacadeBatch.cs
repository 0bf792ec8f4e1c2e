/*
 * Builds Request descriptors, without sending them, for every CRM/WebLogins operation that the
 * direct facade offers. Each sets Id 0, ContinueOnError false and the caller's optional
 * DependsOnRequests, and names the expected response type as a fully qualified string. The
 * absolute Uri is restClient.GetBaseUrl() followed by the direct facade's path. The client is used
 * only for that base URL.
 */
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class WebLoginsFacadeBatch
	{
		private IRestClient restClient;

		public WebLoginsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Uri is assigned after the initializer because it needs the query suffix. With base URL
		/// B, it becomes B, then CRM/WebLogins/, then that suffix, with no separator added.
		/// </summary>
		public Request GetAll(int constituentId, bool? includeAffiliations = null, bool? primaryOnly = null, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.WebLogins",
				Content = null 
			};
			var parameters = new Dictionary<string, object>
			{
				{ "constituentId" , constituentId },
				{ "includeAffiliations" , includeAffiliations },
				{ "primaryOnly" , primaryOnly },
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/WebLogins/{parameters.BuildQueryStrings()}";
			return request;
		}

		/// <summary>
		/// Search and GetAll both name WebLogins as the return type. Search's suffix follows Search
		/// directly, just as in the direct facade.
		/// </summary>
		public Request Search(string emailAddress, int loginTypeId, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.WebLogins",
				Content = null 
			};
			var parameters = new Dictionary<string, object>
			{
				{ "emailAddress" , emailAddress },
				{ "loginTypeId" , loginTypeId },
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/WebLogins/Search{parameters.BuildQueryStrings()}";
			return request;
		}

		public Request Get(int webLoginId, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.WebLogin",
				Content = null 
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/WebLogins/{webLoginId}";
			return request;
		}

		/// <summary>
		/// Only Create and Update put the login into Content, and every other builder here leaves
		/// it null.
		/// </summary>
		public Request Create(WebLogin login, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.WebLogin",
				Content = login 
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/WebLogins/";
			return request;
		}

		/// <summary>
		/// loginId goes into the Uri and login into Content, and the two are not cross-checked
		/// here.
		/// </summary>
		public Request Update(int loginId, WebLogin login, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.WebLogin",
				Content = login 
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/WebLogins/{loginId}";
			return request;
		}

		/// <summary>
		/// ReturnTypeString names NoResponse, which matches the direct Delete's result.
		/// </summary>
		public Request Delete(int loginId, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
				Content = null 
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/WebLogins/{loginId}";
			return request;
		}

		/// <summary>
		/// A plain GET on the login's LoginCredentials sub-path, typed as LoginCredentials.
		/// </summary>
		public Request GetLoginCredentials(int loginId, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.LoginCredentials",
				Content = null 
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/WebLogins/{loginId}/LoginCredentials";
			return request;
		}
	}
}
