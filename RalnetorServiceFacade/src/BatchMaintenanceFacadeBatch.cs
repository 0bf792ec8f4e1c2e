/*
 * Builds Request objects that describe the three batch-maintenance calls BatchMaintenanceFacade
 * sends, without sending them. Each method sets the HTTP verb and the content: null for reads, the
 * Batch for Create. It also sets the return type as a full type-name string and a URI built from
 * restClient.GetBaseUrl() plus the path. DependsOnRequests is passed through unchanged.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class BatchMaintenanceFacadeBatch
	{
		private IRestClient restClient;

		public BatchMaintenanceFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///Retrieves the specified batch.
		///</summary>
		public Request Get(System.Int32 batchId, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Batch"
		    };

			request.Content = null;

			// Example: batchId 7 gives the base URL followed by Finance/BatchMaintenance/7.
			string uri = string.Format("{0}Finance/BatchMaintenance/{1}",restClient.GetBaseUrl(),batchId);	
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///Retrieves Active Batches.
		///</summary>
		public Request Active(System.Boolean? includeControlled = null, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Batches"
		    };

			request.Content = null;

    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"includeControlled",includeControlled}
			}
;
			// Same path and query parameter as the direct Active call, but prefixed with the
			// client's base URL.
			string uri = restClient.GetBaseUrl() + "Finance/BatchMaintenance/Active/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			request.Uri = uri;

			return request;
		}

		///<summary>
		///Creates a new batch.
		///</summary>
		public Request Create(Batch batch, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request()
		    {
			    DependsOnRequests = dependsOnRequests,
			    Id = 0,
			    ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.Batch"
		    };

			// The batch object itself becomes the request content. For the GET builders, Content
			// stays null.
			request.Content = batch;

			string uri = restClient.GetBaseUrl() + "Finance/BatchMaintenance/";
			
			request.Uri = uri;

			return request;
		}
	}
}
