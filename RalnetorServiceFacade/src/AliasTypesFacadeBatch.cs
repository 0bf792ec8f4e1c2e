/*
 * Builds unsent Request descriptions for the alias type endpoints under ReferenceData/AliasTypes,
 * one method per list, summary, single read, create, update or delete, so a caller can collect
 * them and run them later. Each method fills the same fixed fields and prepends
 * restClient.GetBaseUrl() to a relative path. Content holds the payload for POST and PUT and is
 * null for the others. GetAll and Get merge a filter and maintenanceMode pair with any extra query
 * parameters before building the query string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class AliasTypesFacadeBatch
	{
		/// <summary>
		/// Used only to supply the base URL; the requests built here carry an absolute URI and are
		/// not sent through this client.
		/// </summary>
		private IRestClient restClient;

		public AliasTypesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// This method returns a list of AliasType for Ralnetor. Optionally filter alias types. 
		/// </summary>
		public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// dependsOnRequests is passed through unchanged, so null leaves the request with no
			// dependencies; every request built here gets Id 0 and ContinueOnError false.
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AliasTypes"
			};
			request.Content = null;
			
			// The built-in keys come first. Concat followed by ToDictionary throws
			// ArgumentException if queryParameters repeats "filter" or "maintenanceMode", so those
			// two must be passed through the named arguments.
			var parameters = new Dictionary<string, object>{ {"filter", filter},{"maintenanceMode", maintenanceMode}  };
			
			if (queryParameters != null)  parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			
			var uri = restClient.GetBaseUrl() + @"ReferenceData/AliasTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			request.Uri = uri;
			return request;
			
		}

		/// <summary>
		/// This method returns a summary list of AliasTypes for Ralnetor.
		/// </summary>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AliasTypeSummaries"
			};
			request.Content = null;
			
			// There is no query string at all, so summaries cannot be filtered or asked for in
			// maintenance mode.
			var uri = restClient.GetBaseUrl() + @"ReferenceData/AliasTypes/Summary";
			request.Uri = uri;
			return request;
			
		}

		/// <summary>
		/// This method return a specific alias type
		/// </summary>
		public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AliasType"
			};
			request.Content = null;
			
			var parameters = new Dictionary<string, object>{ {"filter", filter},{"maintenanceMode", maintenanceMode}  };
			
			if (queryParameters != null)  parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			
			// The id goes straight before the query string: for id 7 the path is
			// "ReferenceData/AliasTypes/7" followed by whatever BuildQueryStrings returns for the
			// merged parameters.
			var uri = restClient.GetBaseUrl() + string.Format(@"ReferenceData/AliasTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
			request.Uri = uri;
			return request;
		}

		/// <summary>
		/// This method creates a new alias type.  
		/// </summary>
		public Request Create(AliasType data, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.AliasType"
			};
			// The AliasType object itself is stored as Content; nothing is serialized at this
			// point.
			request.Content = data;
			
			var uri = restClient.GetBaseUrl() + @"ReferenceData/AliasTypes/";
			request.Uri = uri;
			return request;
			
		}

		/// <summary>
		/// This method updates an existing alias type.
		/// </summary>
		public Request Update(int id, AliasType data, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.AliasType"
			};
			request.Content = data;
			
			var uri = restClient.GetBaseUrl() + string.Format(@"ReferenceData/AliasTypes/{0}", id);
			request.Uri = uri;
			return request;
			
		}

		/// <summary>
		/// Deletes an exisitng alias type. 
		/// </summary>
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
			// Content stays null and ReturnTypeString names NoResponse, because a delete is
			// expected to return no body.
			request.Content = null;
			
			var uri = restClient.GetBaseUrl() + string.Format(@"ReferenceData/AliasTypes/{0}", id);
			request.Uri = uri;
			return request;
			
		}
	}
}
