/*
 * Calls the resource-type endpoints of an events management REST service. It offers full and
 * summary listings filtered by a categoryIds string, plus fetch by id, create, update and delete.
 * Listing calls pass categoryIds through QueryStringHelper, and id calls put the id in the path.
 * Create and update send the ResourceType as the body and read one back. The injected client is
 * the only state.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class ResourceTypesFacade
	{
		private IRestClient restClient;

		public ResourceTypesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///GET all resource types
		///</summary>
		public async Task<RestResponse<ResourceTypes>> GetAll(System.String categoryIds = "")
		{
    		// categoryIds is a single string passed as given. Any list format inside it is not
    		// parsed here.
    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"categoryIds",categoryIds}
			}
;
			string uri = "EventsManagement/ResourceTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			return await restClient.AtUrl(uri)
						   .Get<ResourceTypes>();
		}

		///<summary>
		///GET all resource types summaries
		///</summary>
		public async Task<RestResponse<ResourceTypeSummaries>> GetSummaries(System.String categoryIds = "")
		{
    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"categoryIds",categoryIds}
			}
;
			// Differs from GetAll only in the Summary/ path segment and the ResourceTypeSummaries
			// result type.
			string uri = "EventsManagement/ResourceTypes/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			return await restClient.AtUrl(uri)
						   .Get<ResourceTypeSummaries>();
		}

		///<summary>
		///GET resource type by id
		///</summary>
		public async Task<RestResponse<ResourceType>> Get(System.Int32 id)
		{
			// Example: id 12 gives EventsManagement/ResourceTypes/12, which is the same path
			// Update and Delete use.
			string uri = string.Format("EventsManagement/ResourceTypes/{0}",id);
			
			return await restClient.AtUrl(uri)
						   .Get<ResourceType>();
		}

		///<summary>
		///POST create resource type
		///</summary>
		public async Task<RestResponse<ResourceType>> Create(ResourceType resourceType)
		{
			// Create posts to the collection path, which keeps its trailing slash.
			string uri = "EventsManagement/ResourceTypes/";
			
			return await restClient.AtUrl(uri)
						   .Post<ResourceType,ResourceType>(resourceType);
		}

		///<summary>
		///PUT modify resource type
		///</summary>
		public async Task<RestResponse<ResourceType>> Update(System.Int32 id, ResourceType resourceType)
		{
			string uri = string.Format("EventsManagement/ResourceTypes/{0}",id);
			
			return await restClient.AtUrl(uri)
						   .Put<ResourceType,ResourceType>(resourceType);
		}

		///<summary>
		///DELETE resource type
		///</summary>
		public async Task<RestResponse<NoResponse>> Delete(System.Int32 id)
		{
			string uri = string.Format("EventsManagement/ResourceTypes/{0}",id);
			
			return await restClient.AtUrl(uri)
						   .Delete();
		}
	}
}
