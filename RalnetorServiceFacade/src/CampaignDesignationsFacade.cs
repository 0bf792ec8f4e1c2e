/*
 * Performs create, read, update and delete calls on campaign designations through the injected
 * REST client. Listing takes an optional campaignId query parameter. Reading, updating and
 * deleting address one designation by the id in the path, while creating posts to the collection
 * path. Each call returns the client's typed RestResponse, with NoResponse for delete.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class CampaignDesignationsFacade
	{
		private IRestClient restClient;

		public CampaignDesignationsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///Retrieve campaign designations.
		///</summary>
		public async Task<RestResponse<CampaignDesignations>> GetAll(System.Int32? campaignId = null)
		{
    		// campaignId defaults to null and is added to the dictionary even then.
    		// QueryStringHelper decides how a null entry is rendered.
    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"campaignId",campaignId}
			}
;
			string uri = "Finance/CampaignDesignations/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			return await restClient.AtUrl(uri)
						   .Get<CampaignDesignations>();
		}

		///<summary>
		///Retrieve a campaign designation object from provided Campaign Designation ID.
		///</summary>
		public async Task<RestResponse<CampaignDesignation>> Get(System.Int32 campaignDesignationId)
		{
			string uri = string.Format("Finance/CampaignDesignations/{0}",campaignDesignationId);
			
			return await restClient.AtUrl(uri)
						   .Get<CampaignDesignation>();
		}

		///<summary>
		///Create a campaign designation.
		///</summary>
		public async Task<RestResponse<CampaignDesignation>> Create(CampaignDesignation campaignDesignation)
		{
			// Create posts the whole object to the collection path and reads a CampaignDesignation
			// back.
			string uri = "Finance/CampaignDesignations/";
			
			return await restClient.AtUrl(uri)
						   .Post<CampaignDesignation,CampaignDesignation>(campaignDesignation);
		}

		///<summary>
		///Update a campaign designation.
		///</summary>
		public async Task<RestResponse<CampaignDesignation>> Update(System.Int32 campaignDesignationId, CampaignDesignation campaignDesignation)
		{
			// The id travels in the path, separately from the body. Nothing here checks that it
			// matches any id inside campaignDesignation.
			string uri = string.Format("Finance/CampaignDesignations/{0}",campaignDesignationId);
			
			return await restClient.AtUrl(uri)
						   .Put<CampaignDesignation,CampaignDesignation>(campaignDesignation);
		}

		///<summary>
		///Delete a campaign designation.
		///</summary>
		public async Task<RestResponse<NoResponse>> Delete(System.Int32 campaignDesignationId)
		{
			// Same path as Get and Update; only the verb differs.
			string uri = string.Format("Finance/CampaignDesignations/{0}",campaignDesignationId);
			
			return await restClient.AtUrl(uri)
						   .Delete();
		}
	}
}
