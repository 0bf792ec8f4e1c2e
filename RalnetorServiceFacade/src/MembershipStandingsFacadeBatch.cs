using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Builds Request objects for a batch without sending them. Every Uri is absolute, built from
	/// GetBaseUrl, unlike the relative paths in MembershipStandingsFacade.
	/// </summary>
	public class MembershipStandingsFacadeBatch 
	{
		private IRestClient restClient;

		public MembershipStandingsFacadeBatch(IRestClient restClient) {
		    this.restClient = restClient;
		}

/// <summary>
/// Retrieve list of MembershipStandings
/// </summary>
/// <param name="queryParameters">Query parameters to be passed with url</param>
/// <param name="dependsOnRequests">Optional: Set of requests to execute prior to this request</param>
/// <param name="maintenanceMode">optional parameter to enable maintenance mode</param>
/// <returns>
/// Returns a request object.</returns>
			 public Request GetAll(bool? maintenanceMode = false ,DependsOnRequests dependsOnRequests = null,Dictionary<string, object> queryParameters = null)
			{
				// Id is always 0 and ContinueOnError is always false. ReturnTypeString must name
				// the contract type exactly, because the response is read by that name.
				var instance = new Request
				{
		       		DependsOnRequests    = dependsOnRequests,
		           	Id                   = 0,
		           	ContinueOnError      = false,
		           	HttpMethod           = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.MembershipStandings"
				};
				// GET requests carry no body.
				instance.Content = null;

		        Dictionary<string, object> parameters =new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}} ;
			    // A "maintenanceMode" key in queryParameters makes ToDictionary throw, since the
			    // key is already present.
			    if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

				// GetBaseUrl is used as a prefix with no separator added, so it must end in a
				// slash for the path to join correctly.
				instance.Uri         = restClient.GetBaseUrl() + "ReferenceData/MembershipStandings/" + QueryStringHelper.BuildQueryStrings(parameters);
				return instance;
			}

/// <summary>
/// Retrieve list of MembershipStanding summaries
/// </summary>
/// <param name="dependsOnRequests">Optional: Set of requests to execute prior to this request</param>
/// <returns>
/// Returns a request object.</returns>
			 public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
			{
				var instance = new Request
				{
		       		DependsOnRequests    = dependsOnRequests,
		           	Id                   = 0,
		           	ContinueOnError      = false,
		           	HttpMethod           = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.MembershipStandingSummaries"
				};
				instance.Content = null;


				// No query string here, so the maintenance flag is never sent for summaries.
				instance.Uri         = restClient.GetBaseUrl() + "ReferenceData/MembershipStandings/Summary";
				return instance;
			}

/// <summary>
/// Retrieve MembershipStanding information for specified id
/// </summary>
/// <param name="id">The integer id of the type of membership standings to retrieve</param>
/// <param name="queryParameters">Query parameters to be passed with url</param>
/// <param name="dependsOnRequests">Optional: Set of requests to execute prior to this request</param>
/// <param name="maintenanceMode">optional parameter to enable maintenance mode</param>
/// <returns>
/// Returns a request object.</returns>
			 public Request Get(int id,string maintenanceMode = "false",DependsOnRequests dependsOnRequests = null,Dictionary<string, object> queryParameters = null)
			{
				var instance = new Request
				{
		       		DependsOnRequests    = dependsOnRequests,
		           	Id                   = 0,
		           	ContinueOnError      = false,
		           	HttpMethod           = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.MembershipStanding"
				};
				instance.Content = null;

		        Dictionary<string, object> parameters =new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}} ;
			    if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

				instance.Uri         = string.Format("{0}ReferenceData/MembershipStandings/{1}{2}" , restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters)) ;
				return instance;
			}
	}
}
