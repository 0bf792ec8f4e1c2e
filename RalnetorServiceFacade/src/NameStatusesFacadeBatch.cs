using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Builds batch Request objects for name statuses without sending them. Each Uri is absolute,
	/// built from GetBaseUrl.
	/// </summary>
	public class NameStatusesFacadeBatch 
	{
		private IRestClient restClient;

		public NameStatusesFacadeBatch(IRestClient restClient) {
		    this.restClient = restClient;
		}

/// <summary>
/// Retrieve list of NameStatuses
/// </summary>
/// <param name="queryParameters">Query parameters to be passed with url</param>
/// <param name="dependsOnRequests">Optional: Set of requests to execute prior to this request</param>
/// <param name="maintenanceMode">optional parameter to enable maintenance mode</param>
/// <returns>
/// Returns a request object.</returns>
			 public Request GetAll(bool? maintenanceMode = false ,DependsOnRequests dependsOnRequests = null,Dictionary<string, object> queryParameters = null)
			{
				// Id is always 0 and ContinueOnError is always false. ReturnTypeString must equal
				// the full contract type name used to read the response.
				var instance = new Request
				{
		       		DependsOnRequests    = dependsOnRequests,
		           	Id                   = 0,
		           	ContinueOnError      = false,
		           	HttpMethod           = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.NameStatuses"
				};
				// GET requests send no body.
				instance.Content = null;

		        Dictionary<string, object> parameters =new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}} ;
			    // A repeated "maintenanceMode" key in queryParameters makes ToDictionary throw
			    // ArgumentException.
			    if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

				// GetBaseUrl is joined with no separator, so it must end in a slash.
				instance.Uri         = restClient.GetBaseUrl() + "ReferenceData/NameStatuses/" + QueryStringHelper.BuildQueryStrings(parameters);
				return instance;
			}

/// <summary>
/// Retrieve list of NameStatuses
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
					ReturnTypeString = "Ralnetor.Service.Contract.NameStatusSummaries"
				};
				instance.Content = null;


				// The summary Uri never carries a query string or maintenance flag.
				instance.Uri         = restClient.GetBaseUrl() + "ReferenceData/NameStatuses/Summary";
				return instance;
			}

/// <summary>
/// Retrieve NameStatus information for specified id
/// </summary>
/// <param name="id">The integer id of the type of name status to retrieve</param>
/// <param name="queryParameters">Query parameters to be passed with url</param>
/// <param name="dependsOnRequests">Optional: Set of requests to execute prior to this request</param>
/// <param name="maintenanceMode">optional parameter to enable maintenance mode</param>
/// <returns>
/// Returns a request object.</returns>
			 public Request Get(int id,bool? maintenanceMode = false ,DependsOnRequests dependsOnRequests = null,Dictionary<string, object> queryParameters = null)
			{
				var instance = new Request
				{
		       		DependsOnRequests    = dependsOnRequests,
		           	Id                   = 0,
		           	ContinueOnError      = false,
		           	HttpMethod           = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.NameStatus"
				};
				instance.Content = null;

		        Dictionary<string, object> parameters =new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}} ;
			    if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

				instance.Uri         = string.Format("{0}ReferenceData/NameStatuses/{1}{2}" , restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters)) ;
				return instance;
			}

/// <summary>
/// Create a NameStatus
/// </summary>
/// <param name="data">the representation of the resource to create</param>
/// <param name="dependsOnRequests">Optional: Set of requests to execute prior to this request</param>
/// <returns>
/// Returns a request object.</returns>
			 public Request Create(NameStatus data,DependsOnRequests dependsOnRequests = null)
			{
				var instance = new Request
				{
		       		DependsOnRequests    = dependsOnRequests,
		           	Id                   = 0,
		           	ContinueOnError      = false,
		           	HttpMethod           = "POST",
					ReturnTypeString = "Ralnetor.Service.Contract.NameStatus"
				};
				// data is kept by reference as Content and is serialized only when the batch runs.
				instance.Content = data;


				// POST targets the collection path with a trailing slash and no query parameters.
				instance.Uri         = restClient.GetBaseUrl() + "ReferenceData/NameStatuses/";
				return instance;
			}

/// <summary>
/// Update a NameStatus
/// </summary>
/// <param name="id">The NameStatus id to replace</param>
/// <param name="data">the representation of the resource to update</param>
/// <param name="dependsOnRequests">Optional: Set of requests to execute prior to this request</param>
/// <returns>
/// Returns a request object.</returns>
			 public Request Update(int id,NameStatus data,DependsOnRequests dependsOnRequests = null)
			{
				var instance = new Request
				{
		       		DependsOnRequests    = dependsOnRequests,
		           	Id                   = 0,
		           	ContinueOnError      = false,
		           	HttpMethod           = "PUT",
					ReturnTypeString = "Ralnetor.Service.Contract.NameStatus"
				};
				// The whole object is sent as the PUT body for the id given in the path.
				instance.Content = data;


				instance.Uri         = string.Format("{0}ReferenceData/NameStatuses/{1}" , restClient.GetBaseUrl(), id) ;
				return instance;
			}

/// <summary>
/// Delete a NameStatus
/// </summary>
/// <param name="id">The NameStatus id to delete</param>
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
				// DELETE carries no content.
				instance.Content = null;


				instance.Uri         = string.Format("{0}ReferenceData/NameStatuses/{1}" , restClient.GetBaseUrl(), id) ;
				return instance;
			}
	}
}
