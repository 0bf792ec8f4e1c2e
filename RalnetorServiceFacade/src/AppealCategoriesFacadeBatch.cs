/*
 * Builds deferred Request objects for appeal category operations under
 * ReferenceData/AppealCategories: list, summaries, single read, create, update and delete. Nothing
 * is sent here. Each method only fills a Request with Id 0, ContinueOnError false, the HTTP verb,
 * the expected contract type name and an absolute URI from restClient.GetBaseUrl(). Callers can
 * chain requests through dependsOnRequests, which is stored as given. Only GetAll and Get add a
 * query string, which starts from maintenanceMode and is extended by any extra parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class AppealCategoriesFacadeBatch
	{
		/// <summary>
		/// Read only for GetBaseUrl; it does not execute the requests built here.
		/// </summary>
		private IRestClient restClient;

		public AppealCategoriesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// This method returns a list of AppealCategory for Ralnetor. Options to filter.
		/// </summary>
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// ReturnTypeString names the plural contract type, matching the list that this
			// endpoint returns.
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AppealCategories"
			};
			request.Content = null;
			
			var parameters = new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}  };
			
			// The merged parameters keep maintenanceMode first; a caller key of "maintenanceMode"
			// makes ToDictionary throw ArgumentException.
			if (queryParameters != null)  parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			
			var uri = restClient.GetBaseUrl() + @"ReferenceData/AppealCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
			request.Uri = uri;
			return request;
			
		}

		/// <summary>
		/// This method returns a list of appeal category summaries.
		/// </summary>
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AppealCategorySummaries"
			};
			request.Content = null;
			
			// The summary path takes no parameters, so maintenance mode cannot be requested here.
			var uri = restClient.GetBaseUrl() + @"ReferenceData/AppealCategories/Summary";
			request.Uri = uri;
			return request;
			
		}

		/// <summary>
		/// This method returns a specific appeal category. Options to filter.
		/// </summary>
		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.AppealCategory"
			};
			request.Content = null;
			
			var parameters = new Dictionary<string, object>{ {"maintenanceMode", maintenanceMode}  };
			
			if (queryParameters != null)  parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			
			// For id 12 the path becomes "ReferenceData/AppealCategories/12" with the built query
			// string appended, and this code adds no separator between them.
			var uri = restClient.GetBaseUrl() + string.Format(@"ReferenceData/AppealCategories/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
			request.Uri = uri;
			return request;
		}

		/// <summary>
		/// This method creates a new appeal category. Optionally add child appeals.
		/// </summary>
		public Request Create(AppealCategory data, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.AppealCategory"
			};
			// A POST goes to the collection path with the whole AppealCategory as Content, and the
			// URI contains no id.
			request.Content = data;
			
			var uri = restClient.GetBaseUrl() + @"ReferenceData/AppealCategories/";
			request.Uri = uri;
			return request;
			
		}

		/// <summary>
		/// This method updates an exisitng appeal category.
		/// </summary>
		public Request Update(int id, AppealCategory data, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request 
			{ 
				DependsOnRequests = dependsOnRequests,
				Id = 0, 
				ContinueOnError = false, 
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.AppealCategory"
			};
			request.Content = data;
			
			// A PUT addresses the item by id in the path while the body is the full object; the id
			// argument alone decides the path.
			var uri = restClient.GetBaseUrl() + string.Format(@"ReferenceData/AppealCategories/{0}", id);
			request.Uri = uri;
			return request;
			
		}

		/// <summary>
		/// This method deletes an exisitng appeal category. 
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
			request.Content = null;
			
			// Uses the same item path as Update, but with no body and a NoResponse return type.
			var uri = restClient.GetBaseUrl() + string.Format(@"ReferenceData/AppealCategories/{0}", id);
			request.Uri = uri;
			return request;
			
		}
	}
}
