/*
 * Builds unsent Request descriptions for each call ResourcesFacade makes. There is one method per
 * endpoint, with the same parameters plus an optional DependsOnRequests. Each Request gets Id 0,
 * ContinueOnError false, its HTTP verb and the full name of the expected contract type. Its URI
 * joins restClient.GetBaseUrl(), the path and, where there are filters, the query string. Content
 * is null for GET and DELETE and holds the caller's object for POST and PUT.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class ResourcesFacadeBatch
	{
		private IRestClient restClient;

		public ResourcesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///GET all resources' details
		///</summary>
		public Request GetAll(System.String resourceTypeIds = "", System.String categoryIds = "", System.Int32? constituentId = null, System.Boolean? includeAffiliations = false, DependsOnRequests dependsOnRequests = null)
		{
			// DependsOnRequests is stored as passed, or null when the caller gives none. Nothing
			// here checks it.
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Resources"
		    };

			request.Content = null;

    		// Same four filters as the direct GetAll: includeAffiliations defaults to false,
    		// constituentId to null.
    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"resourceTypeIds",resourceTypeIds}
				,{"categoryIds",categoryIds}
				,{"constituentId",constituentId}
				,{"includeAffiliations",includeAffiliations}
			};
			// No separator is inserted between the base URL and the path, so they are joined
			// exactly as returned.
			string uri = restClient.GetBaseUrl() + "EventsManagement/Resources/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///GET the resources summaries
		///</summary>
		public Request GetSummaries(System.String resourceTypeIds = "", System.String categoryIds = "", System.Int32? constituentId = null, System.Boolean? includeAffiliations = false, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ResourceSummaries"
		    };

			request.Content = null;

    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"resourceTypeIds",resourceTypeIds}
				,{"categoryIds",categoryIds}
				,{"constituentId",constituentId}
				,{"includeAffiliations",includeAffiliations}
			};
			// The Summary path has no trailing slash before the query string, matching the direct
			// GetSummaries.
			string uri = restClient.GetBaseUrl() + "EventsManagement/Resources/Summary" + QueryStringHelper.BuildQueryStrings(parameters);
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///GET a resource's details
		///</summary>
		public Request Get(System.Int32 id, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Resource"
		    };

			request.Content = null;

			// Example: id 3 gives the base URL followed by EventsManagement/Resources/3.
			string uri = string.Format("{0}EventsManagement/Resources/{1}",restClient.GetBaseUrl(),id);	
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///get usages indicator of a resource
		///</summary>
		public Request HasUsages(System.Int32 id, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ResourceUsage"
		    };

			request.Content = null;

			// The Usages segment follows the id, as in the direct HasUsages.
			string uri = string.Format("{0}EventsManagement/Resources/{1}/Usages",restClient.GetBaseUrl(),id);	
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///GET resource details
		///</summary>
		public Request GetDetails(System.String resourceIds = "", System.String constituentIds = "", System.DateTime? startDateTime = null, System.DateTime? endDateTime = null, System.Boolean? expandWorkerAssignments = false, DependsOnRequests dependsOnRequests = null)
		{
			// resourceIds and constituentIds are plain strings. They are accompanied by an
			// optional date window and an expandWorkerAssignments flag that defaults to false.
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ResourceDetails"
		    };

			request.Content = null;

    		// The dates are passed as nullable DateTime objects, and QueryStringHelper decides how
    		// they appear in the URI.
    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"resourceIds",resourceIds}
				,{"constituentIds",constituentIds}
				,{"startDateTime",startDateTime}
				,{"endDateTime",endDateTime}
				,{"expandWorkerAssignments",expandWorkerAssignments}
			};
			string uri = restClient.GetBaseUrl() + "EventsManagement/Resources/Details" + QueryStringHelper.BuildQueryStrings(parameters);
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///GET resource availability details
		///</summary>
		public Request GetScheduleOccurrences(ScheduleOccurrencesRequest request, DependsOnRequests dependsOnRequests = null)
		{
			// The local is named newRequest because the parameter named request already holds the
			// caller's ScheduleOccurrencesRequest, which becomes the Content.
			Request newRequest = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ScheduleOccurrences"
		    };

			newRequest.Content = request;

			// POSTs to ScheduleOccurrences as the direct facade does, with ScheduleOccurrences as
			// the expected return type.
			string uri = restClient.GetBaseUrl() + "EventsManagement/Resources/ScheduleOccurrences";
			
			newRequest.Uri = uri;

			return newRequest;
		}

		///<summary>
		///GET resource search results
		///</summary>
		public Request FindAvailableResources(FindAvailableResourcesRequest request, DependsOnRequests dependsOnRequests = null)
		{
			// Same pattern as GetScheduleOccurrences: the search criteria object is the body, and
			// ResourceSearchResponse is expected back.
			Request newRequest = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ResourceSearchResponse"
		    };

			newRequest.Content = request;

			string uri = restClient.GetBaseUrl() + "EventsManagement/Resources/FindAvailable";
			
			newRequest.Uri = uri;

			return newRequest;
		}

		///<summary>
		///POST create new resource
		///</summary>
		public Request Create(Resource resource, DependsOnRequests dependsOnRequests = null)
		{
			// Create posts to the collection path with a trailing slash and names Resource as the
			// return type.
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.Resource"
		    };

			// The caller's Resource is assigned as Content.
			request.Content = resource;

			string uri = restClient.GetBaseUrl() + "EventsManagement/Resources/";
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///PUT update a resource
		///</summary>
		public Request Update(System.Int32 id, Resource resource, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.Resource"
		    };

			// Update sets both the body and the id in the URI, and the two are not compared.
			request.Content = resource;

			string uri = string.Format("{0}EventsManagement/Resources/{1}",restClient.GetBaseUrl(),id);	
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///DELETE a resource
		///</summary>
		public Request Delete(System.Int32 id, System.Boolean? removeUsages = null, DependsOnRequests dependsOnRequests = null)
		{
			// Delete has no body and names NoResponse as its return type, as
			// ResourceTypesFacadeBatch.Delete does.
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
		    };

			request.Content = null;

    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"removeUsages",removeUsages}
			}
;
			// removeUsages is appended as a query string after the id path. For example, id 5
			// gives the base URL, then EventsManagement/Resources/5, then the built query.
			string uri = string.Format("{0}EventsManagement/Resources/{1}",restClient.GetBaseUrl(),id) + QueryStringHelper.BuildQueryStrings(parameters);
			
			request.Uri = uri;

			return request;
		}
	}
}
