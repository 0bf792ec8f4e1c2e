using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Builds batch Request objects for membership statuses. Each Uri is absolute, prefixed with
	/// GetBaseUrl.
	/// </summary>
	public class MembershipStatusFacadeBatch 
	{
		private IRestClient restClient;

		public MembershipStatusFacadeBatch(IRestClient restClient) {
		    this.restClient = restClient;
		}

/// <summary>
/// Retrieve list of MembershipStatuses
/// </summary>
/// <param name="queryParameters">Query parameters to be passed with url</param>
/// <param name="dependsOnRequests">Optional: Set of requests to execute prior to this request</param>
/// <param name="maintenanceMode">optional parameter to enable maintenance mode</param>
/// <returns>
/// Returns a request object.</returns>
			 public Request GetAll(bool? maintenanceMode = false ,DependsOnRequests dependsOnRequests = null,Dictionary<string, object> queryParameters = null)
			{
				// Id is always 0 and ContinueOnError is always false, so batch settings are not
				// set per call. ReturnTypeString must match the full contract type name.
				var instance = new Request
				{
		       		DependsOnRequests    = dependsOnRequests,
		           	Id                   = 0,
		           	ContinueOnError      = false,
		           	HttpMethod           = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.MembershipStatuses"
				};
				// GET requests send no content.
				instance.Content = null;

		        Dictionary<string, object> parameters =new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}} ;
			    // If queryParameters repeats the "maintenanceMode" key, ToDictionary throws
			    // ArgumentException.
			    if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

				// GetBaseUrl is concatenated directly, so it must end with a slash for the path to
				// be correct.
				instance.Uri         = restClient.GetBaseUrl() + "ReferenceData/MembershipStatuses/" + QueryStringHelper.BuildQueryStrings(parameters);
				return instance;
			}

/// <summary>
/// Retrieve list of MembershipStatuses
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
					ReturnTypeString = "Ralnetor.Service.Contract.MembershipStatusSummaries"
				};
				instance.Content = null;


				// The summary Uri carries no query string, so maintenance mode cannot be requested
				// here.
				instance.Uri         = restClient.GetBaseUrl() + "ReferenceData/MembershipStatuses/Summary";
				return instance;
			}

/// <summary>
/// Retrieve MembershipStatus information for specified id
/// </summary>
/// <param name="id">The integer id of the type of membership status to retrieve</param>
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
					ReturnTypeString = "Ralnetor.Service.Contract.MembershipStatus"
				};
				instance.Content = null;

		        Dictionary<string, object> parameters =new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}} ;
			    if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

				instance.Uri         = string.Format("{0}ReferenceData/MembershipStatuses/{1}{2}" , restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters)) ;
				return instance;
			}

/// <summary>
/// Create a MembershipStatus
/// </summary>
/// <param name="data">the representation of the resource to create</param>
/// <param name="dependsOnRequests">Optional: Set of requests to execute prior to this request</param>
/// <returns>
/// Returns a request object.</returns>
			 public Request Create(MembershipStatus data,DependsOnRequests dependsOnRequests = null)
			{
				var instance = new Request
				{
		       		DependsOnRequests    = dependsOnRequests,
		           	Id                   = 0,
		           	ContinueOnError      = false,
		           	HttpMethod           = "POST",
					ReturnTypeString = "Ralnetor.Service.Contract.MembershipStatus"
				};
				// The object itself is attached as Content. It is serialized when the batch runs,
				// so later changes to data before then are still included.
				instance.Content = data;


				// POST goes to the collection path with a trailing slash, and no query parameters
				// are added.
				instance.Uri         = restClient.GetBaseUrl() + "ReferenceData/MembershipStatuses/";
				return instance;
			}

/// <summary>
/// Update a MembershipStatus
/// </summary>
/// <param name="id">The MembershipStatus id to replace</param>
/// <param name="data">the representation of the resource to update</param>
/// <param name="dependsOnRequests">Optional: Set of requests to execute prior to this request</param>
/// <returns>
/// Returns a request object.</returns>
			 public Request Update(int id,MembershipStatus data,DependsOnRequests dependsOnRequests = null)
			{
				var instance = new Request
				{
		       		DependsOnRequests    = dependsOnRequests,
		           	Id                   = 0,
		           	ContinueOnError      = false,
		           	HttpMethod           = "PUT",
					ReturnTypeString = "Ralnetor.Service.Contract.MembershipStatus"
				};
				// The full object is sent as the PUT body. The path id and any id inside data are
				// not compared.
				instance.Content = data;


				instance.Uri         = string.Format("{0}ReferenceData/MembershipStatuses/{1}" , restClient.GetBaseUrl(), id) ;
				return instance;
			}

/// <summary>
/// Delete a MembershipStatus
/// </summary>
/// <param name="id">The MembershipStatus id to delete</param>
/// <param name="dependsOnRequests">Optional: Set of requests to execute prior to this request</param>
/// <returns>
/// Returns a request object.</returns>
			 public Request Delete(int id,DependsOnRequests dependsOnRequests = null)
			{
				var instance = new Request
				{
		       		DependsOnRequests    = dependsOnRequests,
		           	Id                   = 0,
		           	ContinueOnError      = false,
		           	HttpMethod           = "DELETE",
					ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
				};
				// DELETE requests carry no content.
				instance.Content = null;


				instance.Uri         = string.Format("{0}ReferenceData/MembershipStatuses/{1}" , restClient.GetBaseUrl(), id) ;
				return instance;
			}
	}
}
