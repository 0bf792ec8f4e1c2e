using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Runs each call immediately against the service. Paths are relative, so the rest client's
	/// base address decides where they go.
	/// </summary>
	public class MembershipStandingsFacade 
	{
		private IRestClient restClient;

		public MembershipStandingsFacade(IRestClient restClient) {
		    this.restClient = restClient;
		}

/// <summary>
/// Retrieve list of MembershipStandings
/// </summary>
/// <param name="queryParameters">Query parameters to be passed with url</param>
/// <param name="maintenanceMode">optional parameter to enable maintenance mode</param>
/// <returns>
/// Returns the list of objects</returns>
			public async Task<RestResponse<MembershipStandings>> GetAll(bool? maintenanceMode = false ,Dictionary<string, object> queryParameters = null)
		{
		        // maintenanceMode is always sent, even when false or null, and is always the first
		        // parameter.
		        Dictionary<string, object> parameters =new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}} ;
			    // Caller parameters come after maintenanceMode. ToDictionary throws
			    // ArgumentException if queryParameters also holds a "maintenanceMode" key, because
			    // the key would then appear twice.
			    if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
					// The trailing slash comes before the query string, so it reads
					// "MembershipStandings/" followed by the built query.
					var uri = "ReferenceData/MembershipStandings/" + QueryStringHelper.BuildQueryStrings(parameters) ;
					return await restClient.AtUrl(uri).Get<MembershipStandings>();
		}

/// <summary>
/// Retrieve list of MembershipStanding summaries
/// </summary>
/// <returns>
/// Returns the list of objects</returns>
			public async Task<RestResponse<MembershipStandingSummaries>> GetSummaries()
		{
					// Summaries take no query parameters and no maintenance flag.
					var uri = "ReferenceData/MembershipStandings/Summary";
					return await restClient.AtUrl(uri).Get<MembershipStandingSummaries>();
		}

/// <summary>
/// Retrieve MembershipStanding information for specified id
/// </summary>
/// <param name="id">The integer id of the type of membership standings to retrieve</param>
/// <param name="queryParameters">Query parameters to be passed with url</param>
/// <param name="maintenanceMode">optional parameter to enable maintenance mode</param>
/// <returns>
/// Returns the object requested</returns>
			public async Task<RestResponse<MembershipStanding>> Get(int id,string maintenanceMode = "false",Dictionary<string, object> queryParameters = null)
		{
		        Dictionary<string, object> parameters =new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}} ;
			    if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
					var uri = string.Format("ReferenceData/MembershipStandings/{0}{1}" ,id , QueryStringHelper.BuildQueryStrings(parameters)) ;
					return await restClient.AtUrl(uri).Get<MembershipStanding>();
		}
	}
}
