/*
 * Produces an unsent Request for the same user-group batch-type GET. It has verb GET, no body and
 * a return type named by a string. Its URI is the client's base URL, then the path, then the query
 * string built from userGroup.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class BatchTypeUserGroupFacadeBatch
	{
		private IRestClient restClient;

		public BatchTypeUserGroupFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///GET Batch Type Details By User Group.
		///</summary>
		public Request GetAll(System.String userGroup = "", DependsOnRequests dependsOnRequests = null)
		{
			// DependsOnRequests is copied as given, and Id is fixed at 0.
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.BatchTypeUserGroups"
		    };

			request.Content = null;

    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"userGroup",userGroup}
			}
;
			string uri = restClient.GetBaseUrl() + "Finance/BatchTypeUserGroups/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			request.Uri = uri;

			return request;
		}
	}
}
