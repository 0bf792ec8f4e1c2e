/*
 * Builds Request descriptions for the same appeal endpoints that AppealsFacade calls, and returns
 * them instead of sending them. Each method fills a new Request with verb GET, no content and the
 * full name of the contract type expected back. The URI is the client's base URL followed by the
 * path. DependsOnRequests is stored as the caller passed it, and may be null.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class AppealsFacadeBatch
	{
		private IRestClient restClient;

		public AppealsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///Retrieve Appeal summaries.
		///</summary>
		public Request GetSummaries(System.Boolean? activeOnly = null, DependsOnRequests dependsOnRequests = null)
		{
			// Id is fixed at 0 and ContinueOnError at false. ReturnTypeString names, as a string,
			// the same contract type that the direct facade's Get<T> uses.
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AppealSummaries"
		    };

			request.Content = null;

    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"activeOnly",activeOnly}
			}
;
			string uri = restClient.GetBaseUrl() + "Finance/Appeals/Summary" + QueryStringHelper.BuildQueryStrings(parameters);
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///Retrieve Appeal object from provided Appeal ID.
		///</summary>
		public Request Get(System.Int32 appealId, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Appeal"
		    };

			request.Content = null;

			// Example: base URL B and appealId 42 give B followed by Finance/Appeals/42. No
			// separator is inserted between the base URL and the path.
			string uri = string.Format("{0}Finance/Appeals/{1}",restClient.GetBaseUrl(),appealId);	
			
			request.Uri = uri;

			return request;
		}
	}
}
