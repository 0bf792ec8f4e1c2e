/*
 * Builds Request descriptors for the CRM/SpecialActivities operations without sending them. Each
 * sets Id 0, ContinueOnError false and the caller's DependsOnRequests, and names the response type
 * as a fully qualified string. The absolute Uri is restClient.GetBaseUrl() followed by the path
 * the direct facade uses.
 */
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class SpecialActivitiesFacadeBatch
	{
		private IRestClient restClient;

		public SpecialActivitiesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Uri is set after the initializer because the query suffix is built afterwards. With base
		/// URL B, the result is B, then CRM/SpecialActivities/, then that suffix, joined with no
		/// added separator.
		/// </summary>
		public Request GetAll(int constituentId, bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivities",
				Content = null 
			};
			var parameters = new Dictionary<string, object>
			{
				{ "constituentId" , constituentId },
				{ "includeAffiliations" , includeAffiliations },
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/SpecialActivities/{parameters.BuildQueryStrings()}";
			return request;
		}

		public Request Get(int specialActivityId, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivity",
				Content = null 
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/SpecialActivities/{specialActivityId}";
			return request;
		}

		/// <summary>
		/// Only Create and Update set Content, to the entity passed in, while the GET and DELETE
		/// builders leave it null.
		/// </summary>
		public Request Create(SpecialActivity specialActivity, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivity",
				Content = specialActivity 
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/SpecialActivities/";
			return request;
		}

		/// <summary>
		/// The id is written only into the Uri, and specialActivity goes into Content as given.
		/// </summary>
		public Request Update(int specialActivityId, SpecialActivity specialActivity, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.SpecialActivity",
				Content = specialActivity 
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/SpecialActivities/{specialActivityId}";
			return request;
		}

		/// <summary>
		/// ReturnTypeString names NoResponse, the same type the direct Delete returns.
		/// </summary>
		public Request Delete(int specialActivityId, DependsOnRequests dependsOnRequests = null)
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
			request.Uri = $"{restClient.GetBaseUrl()}CRM/SpecialActivities/{specialActivityId}";
			return request;
		}
	}
}
