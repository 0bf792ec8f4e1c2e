using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Runs membership status reads and writes immediately, using paths relative to the rest
	/// client's base address.
	/// </summary>
	public class MembershipStatusFacade 
	{
		private IRestClient restClient;

		public MembershipStatusFacade(IRestClient restClient) {
		    this.restClient = restClient;
		}

/// <summary>
/// Retrieve list of MembershipStatuses
/// </summary>
/// <param name="queryParameters">Query parameters to be passed with url</param>
/// <param name="maintenanceMode">optional parameter to enable maintenance mode</param>
/// <returns>
/// Returns the list of objects</returns>
			public async Task<RestResponse<MembershipStatuses>> GetAll(bool? maintenanceMode = false ,Dictionary<string, object> queryParameters = null)
		{
		        // maintenanceMode is always included, even when it is null or false.
		        Dictionary<string, object> parameters =new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}} ;
			    // A duplicate "maintenanceMode" key in queryParameters makes ToDictionary throw
			    // ArgumentException before any request is made.
			    if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
					var uri = "ReferenceData/MembershipStatuses/" + QueryStringHelper.BuildQueryStrings(parameters) ;
					return await restClient.AtUrl(uri).Get<MembershipStatuses>();
		}

/// <summary>
/// Retrieve list of MembershipStatuses
/// </summary>
/// <returns>
/// Returns the list of objects</returns>
			public async Task<RestResponse<MembershipStatusSummaries>> GetSummaries()
		{
					// Summaries are fetched with no query parameters and no maintenance flag.
					var uri = "ReferenceData/MembershipStatuses/Summary";
					return await restClient.AtUrl(uri).Get<MembershipStatusSummaries>();
		}

/// <summary>
/// Retrieve MembershipStatus information for specified id
/// </summary>
/// <param name="id">The integer id of the type of membership status to retrieve</param>
/// <param name="queryParameters">Query parameters to be passed with url</param>
/// <param name="maintenanceMode">optional parameter to enable maintenance mode</param>
/// <returns>
/// Returns the object requested</returns>
			public async Task<RestResponse<MembershipStatus>> Get(int id,string maintenanceMode = "false",Dictionary<string, object> queryParameters = null)
		{
		        Dictionary<string, object> parameters =new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}} ;
			    if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
					var uri = string.Format("ReferenceData/MembershipStatuses/{0}{1}" ,id , QueryStringHelper.BuildQueryStrings(parameters)) ;
					return await restClient.AtUrl(uri).Get<MembershipStatus>();
		}

/// <summary>
/// Create a MembershipStatus
/// </summary>
/// <param name="data">the representation of the resource to create</param>
/// <returns>
/// Returns the object created {path="" , content-type:application/json}</returns>
			public async Task<RestResponse<MembershipStatus>> Create(MembershipStatus data)
		{
					// Create posts to the collection path with its trailing slash. No query
					// parameters or maintenance flag are sent.
					var uri = "ReferenceData/MembershipStatuses/";
					return await restClient.AtUrl(uri).Post<MembershipStatus,MembershipStatus>(data);
		}

/// <summary>
/// Update a MembershipStatus
/// </summary>
/// <param name="id">The MembershipStatus id to replace</param>
/// <param name="data">the representation of the resource to update</param>
/// <returns>
/// Returns the object updated {path="{id}", content-type:application/json}</returns>
			public async Task<RestResponse<MembershipStatus>> Update(int id,MembershipStatus data)
		{
					// Update puts the whole object at the id path. The id in the path is not
					// checked against any id inside data.
					var uri = string.Format("ReferenceData/MembershipStatuses/{0}" ,id) ;
					return await restClient.AtUrl(uri).Put<MembershipStatus,MembershipStatus>(data);
		}

/// <summary>
/// Delete a MembershipStatus
/// </summary>
/// <param name="id">The MembershipStatus id to delete</param>
/// <returns>
/// Returns no response {path="{id}", content-type:application/json}</returns>
			public async Task<RestResponse<NoResponse>> Delete(int id)
		{
					// Delete returns NoResponse, so the result carries only the response status.
					var uri = string.Format("ReferenceData/MembershipStatuses/{0}" ,id) ;
					return await restClient.AtUrl(uri).Delete();
		}
	}
}
