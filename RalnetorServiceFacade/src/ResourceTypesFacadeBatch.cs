/*
 * Builds Request descriptions for the six resource-type calls that ResourceTypesFacade sends
 * directly, and returns them unsent. Each method starts from a Request with Id 0, ContinueOnError
 * false, the caller's DependsOnRequests, an HTTP verb and the full name of the contract type
 * expected back. It then sets Content and a URI made of the client's base URL, the path and, for
 * listings, the query string.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class ResourceTypesFacadeBatch
	{
		private IRestClient restClient;

		public ResourceTypesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///GET all resource types
		///</summary>
		public Request GetAll(System.String categoryIds = "", DependsOnRequests dependsOnRequests = null)
		{
			// ReturnTypeString is a plain string, so the compiler does not check it against the
			// contract types. It has to be kept in step with the Get<ResourceTypes> call in the
			// direct facade.
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ResourceTypes"
		    };

			// Reads carry no body; only Create and Update set Content.
			request.Content = null;

    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"categoryIds",categoryIds}
			}
;
			// GetBaseUrl is called each time a request is built, so the URI uses the client's base
			// URL at that moment rather than a value captured when this class was constructed.
			string uri = restClient.GetBaseUrl() + "EventsManagement/ResourceTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///GET all resource types summaries
		///</summary>
		public Request GetSummaries(System.String categoryIds = "", DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ResourceTypeSummaries"
		    };

			request.Content = null;

    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"categoryIds",categoryIds}
			}
;
			// Same categoryIds query as GetAll, under the Summary/ segment.
			string uri = restClient.GetBaseUrl() + "EventsManagement/ResourceTypes/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///GET resource type by id
		///</summary>
		public Request Get(System.Int32 id, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ResourceType"
		    };

			request.Content = null;

			// Example: id 12 gives the base URL followed by EventsManagement/ResourceTypes/12.
			string uri = string.Format("{0}EventsManagement/ResourceTypes/{1}",restClient.GetBaseUrl(),id);	
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///POST create resource type
		///</summary>
		public Request Create(ResourceType resourceType, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ResourceType"
		    };

			// The caller's ResourceType is assigned to Content as is and is not serialized here.
			request.Content = resourceType;

			string uri = restClient.GetBaseUrl() + "EventsManagement/ResourceTypes/";
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///PUT modify resource type
		///</summary>
		public Request Update(System.Int32 id, ResourceType resourceType, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.ResourceType"
		    };

			// The id goes in the URI and the object in Content. Each is set independently, and the
			// two are not compared.
			request.Content = resourceType;

			string uri = string.Format("{0}EventsManagement/ResourceTypes/{1}",restClient.GetBaseUrl(),id);	
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///DELETE resource type
		///</summary>
		public Request Delete(System.Int32 id, DependsOnRequests dependsOnRequests = null)
		{
			// The return type string names NoResponse, matching RestResponse<NoResponse> in the
			// direct Delete.
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
		    };

			request.Content = null;

			string uri = string.Format("{0}EventsManagement/ResourceTypes/{1}",restClient.GetBaseUrl(),id);	
			
			request.Uri = uri;

			return request;
		}
	}
}
