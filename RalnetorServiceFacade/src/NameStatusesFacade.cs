using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Runs name status reads and writes immediately against paths relative to the rest client's
	/// base address.
	/// </summary>
	public class NameStatusesFacade 
	{
		private IRestClient restClient;

		public NameStatusesFacade(IRestClient restClient) {
		    this.restClient = restClient;
		}

/// <summary>
/// Retrieve list of NameStatuses
/// </summary>
/// <param name="queryParameters">Query parameters to be passed with url</param>
/// <param name="maintenanceMode">optional parameter to enable maintenance mode</param>
/// <returns>
/// Returns the list of objects</returns>
			public async Task<RestResponse<NameStatuses>> GetAll(bool? maintenanceMode = false ,Dictionary<string, object> queryParameters = null)
		{
		        // maintenanceMode is always the first parameter and is sent even when null or
		        // false.
		        Dictionary<string, object> parameters =new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}} ;
			    // ToDictionary throws ArgumentException when queryParameters contains
			    // "maintenanceMode" again.
			    if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
					var uri = "ReferenceData/NameStatuses/" + QueryStringHelper.BuildQueryStrings(parameters) ;
					return await restClient.AtUrl(uri).Get<NameStatuses>();
		}

/// <summary>
/// Retrieve list of NameStatuses
/// </summary>
/// <returns>
/// Returns the list of objects</returns>
			public async Task<RestResponse<NameStatusSummaries>> GetSummaries()
		{
					// Summaries send no query parameters and no maintenance flag.
					var uri = "ReferenceData/NameStatuses/Summary";
					return await restClient.AtUrl(uri).Get<NameStatusSummaries>();
		}

/// <summary>
/// Retrieve NameStatus information for specified id
/// </summary>
/// <param name="id">The integer id of the type of name status to retrieve</param>
/// <param name="queryParameters">Query parameters to be passed with url</param>
/// <param name="maintenanceMode">optional parameter to enable maintenance mode</param>
/// <returns>
/// Returns the object requested</returns>
			public async Task<RestResponse<NameStatus>> Get(int id,bool? maintenanceMode = false ,Dictionary<string, object> queryParameters = null)
		{
		        Dictionary<string, object> parameters =new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}} ;
			    if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
					// The id goes into the path before the query string. For example, id 5 gives
					// "ReferenceData/NameStatuses/5" followed by the query string.
					var uri = string.Format("ReferenceData/NameStatuses/{0}{1}" ,id , QueryStringHelper.BuildQueryStrings(parameters)) ;
					return await restClient.AtUrl(uri).Get<NameStatus>();
		}

/// <summary>
/// Create a NameStatus
/// </summary>
/// <param name="data">the representation of the resource to create</param>
/// <returns>
/// Returns the object created {path="" , content-type:application/json}</returns>
			public async Task<RestResponse<NameStatus>> Create(NameStatus data)
		{
					// Create posts to the collection path with a trailing slash and no query
					// string.
					var uri = "ReferenceData/NameStatuses/";
					return await restClient.AtUrl(uri).Post<NameStatus,NameStatus>(data);
		}

/// <summary>
/// Update a NameStatus
/// </summary>
/// <param name="id">The NameStatus id to replace</param>
/// <param name="data">the representation of the resource to update</param>
/// <returns>
/// Returns the object updated {path="{id}", content-type:application/json}</returns>
			public async Task<RestResponse<NameStatus>> Update(int id,NameStatus data)
		{
					// Update replaces the resource at the id path. The id inside data is not
					// compared with the path id.
					var uri = string.Format("ReferenceData/NameStatuses/{0}" ,id) ;
					return await restClient.AtUrl(uri).Put<NameStatus,NameStatus>(data);
		}

/// <summary>
/// Delete a NameStatus
/// </summary>
/// <param name="id">The NameStatus id to delete</param>
/// <returns>
/// Returns no response {path="{id}", content-type:application/json}</returns>
			public async Task<RestResponse<NoResponse>> Delete(int id)
		{
					// Delete returns NoResponse, so only the response status is meaningful.
					var uri = string.Format("ReferenceData/NameStatuses/{0}" ,id) ;
					return await restClient.AtUrl(uri).Delete();
		}
	}
}
