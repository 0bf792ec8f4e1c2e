/*
 * Calls the resource endpoints of an events management REST service through the injected client.
 * Listing, summary and detail lookups put their optional filters in a dictionary, which
 * QueryStringHelper turns into a query string. Single-resource calls put the id in the path. The
 * schedule-occurrence and available-resource searches POST a request object and read a typed
 * result. Create, update and delete each use their own verb.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class ResourcesFacade
	{
		private IRestClient restClient;

		public ResourcesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///GET all resources' details
		///</summary>
		public async Task<RestResponse<Resources>> GetAll(System.String resourceTypeIds = "", System.String categoryIds = "", System.Int32? constituentId = null, System.Boolean? includeAffiliations = false)
		{
    		// Four filters go into the query. includeAffiliations defaults to false rather than
    		// null, so unlike constituentId it has a non-null value unless the caller passes null.
    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"resourceTypeIds",resourceTypeIds}
				,{"categoryIds",categoryIds}
				,{"constituentId",constituentId}
				,{"includeAffiliations",includeAffiliations}
			};
			string uri = "EventsManagement/Resources/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			return await restClient.AtUrl(uri)
						   .Get<Resources>();
		}

		///<summary>
		///GET the resources summaries
		///</summary>
		public async Task<RestResponse<ResourceSummaries>> GetSummaries(System.String resourceTypeIds = "", System.String categoryIds = "", System.Int32? constituentId = null, System.Boolean? includeAffiliations = false)
		{
    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"resourceTypeIds",resourceTypeIds}
				,{"categoryIds",categoryIds}
				,{"constituentId",constituentId}
				,{"includeAffiliations",includeAffiliations}
			};
			// Unlike the GetAll path, there is no trailing slash before the query string.
			string uri = "EventsManagement/Resources/Summary" + QueryStringHelper.BuildQueryStrings(parameters);
			
			return await restClient.AtUrl(uri)
						   .Get<ResourceSummaries>();
		}

		///<summary>
		///GET a resource's details
		///</summary>
		public async Task<RestResponse<Resource>> Get(System.Int32 id)
		{
			string uri = string.Format("EventsManagement/Resources/{0}",id);
			
			return await restClient.AtUrl(uri)
						   .Get<Resource>();
		}

		///<summary>
		///get usages indicator of a resource
		///</summary>
		public async Task<RestResponse<ResourceUsage>> HasUsages(System.Int32 id)
		{
			// The Usages segment follows the id, and the GET reads a ResourceUsage for that
			// resource.
			string uri = string.Format("EventsManagement/Resources/{0}/Usages",id);
			
			return await restClient.AtUrl(uri)
						   .Get<ResourceUsage>();
		}

		///<summary>
		///GET resource details
		///</summary>
		public async Task<RestResponse<ResourceDetails>> GetDetails(System.String resourceIds = "", System.String constituentIds = "", System.DateTime? startDateTime = null, System.DateTime? endDateTime = null, System.Boolean? expandWorkerAssignments = false)
		{
    		// startDateTime and endDateTime are handed to QueryStringHelper as boxed nullable
    		// DateTime values. Their text form in the URI is decided there.
    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"resourceIds",resourceIds}
				,{"constituentIds",constituentIds}
				,{"startDateTime",startDateTime}
				,{"endDateTime",endDateTime}
				,{"expandWorkerAssignments",expandWorkerAssignments}
			};
			string uri = "EventsManagement/Resources/Details" + QueryStringHelper.BuildQueryStrings(parameters);
			
			return await restClient.AtUrl(uri)
						   .Get<ResourceDetails>();
		}

		///<summary>
		///GET resource availability details
		///</summary>
		public async Task<RestResponse<ScheduleOccurrences>> GetScheduleOccurrences(ScheduleOccurrencesRequest request)
		{
			// The criteria travel as a POST body of type ScheduleOccurrencesRequest, and the reply
			// is read as ScheduleOccurrences.
			string uri = "EventsManagement/Resources/ScheduleOccurrences";
			
			return await restClient.AtUrl(uri)
						   .Post<ScheduleOccurrencesRequest,ScheduleOccurrences>(request);
		}

		///<summary>
		///GET resource search results
		///</summary>
		public async Task<RestResponse<ResourceSearchResponse>> FindAvailableResources(FindAvailableResourcesRequest request)
		{
			// Same pattern: a POSTed FindAvailableResourcesRequest is read back as a
			// ResourceSearchResponse.
			string uri = "EventsManagement/Resources/FindAvailable";
			
			return await restClient.AtUrl(uri)
						   .Post<FindAvailableResourcesRequest,ResourceSearchResponse>(request);
		}

		///<summary>
		///POST create new resource
		///</summary>
		public async Task<RestResponse<Resource>> Create(Resource resource)
		{
			// Create and Update send the Resource as the body and expect a Resource back.
			string uri = "EventsManagement/Resources/";
			
			return await restClient.AtUrl(uri)
						   .Post<Resource,Resource>(resource);
		}

		///<summary>
		///PUT update a resource
		///</summary>
		public async Task<RestResponse<Resource>> Update(System.Int32 id, Resource resource)
		{
			// Example: id 5 gives EventsManagement/Resources/5, which is also the base of the
			// Delete path.
			string uri = string.Format("EventsManagement/Resources/{0}",id);
			
			return await restClient.AtUrl(uri)
						   .Put<Resource,Resource>(resource);
		}

		///<summary>
		///DELETE a resource
		///</summary>
		public async Task<RestResponse<NoResponse>> Delete(System.Int32 id, System.Boolean? removeUsages = null)
		{
    		// removeUsages is an optional query flag appended after the id path. For example, id 5
    		// gives EventsManagement/Resources/5 followed by the built query string.
    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"removeUsages",removeUsages}
			}
;
			string uri = string.Format("EventsManagement/Resources/{0}",id) + QueryStringHelper.BuildQueryStrings(parameters);
			
			return await restClient.AtUrl(uri)
						   .Delete();
		}
	}
}
