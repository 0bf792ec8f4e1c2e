using System.Collections.Generic;
using System;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Issues direct asynchronous calls for performance statuses, using paths relative to the rest
    /// client's base address.
    /// </summary>
    public class PerformanceStatusesFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// The client is kept for all calls, so it must be non-null before any method runs.
        /// </summary>
        public PerformanceStatusesFacade(IRestClient restClient)
        {
			this.restClient = restClient;
        }
		
		/*  
		  @name GetAll
		  @description
		  Gets a list of performance statuses including whether they have a ticketing flag, ticketing status, Active flag, and Performance status type
		  @param maintenanceMode - Maintenance modes (True/False/Null). In Maintenance Mode - <b>true</b> will only return maintenance mode objects (Objects that have IsMaintenance = true in the upper level object),
				<b>false</b> will exclude all maintenance mode objects, and <b>null</b> will include all objects regardless of whether they are maintenance mode objects or not.
		  @param queryParameters filterFields= Filter a specific field from the model. e.g. filterFields=Description-&gt; Only returns the objects with the description field.
		  @return A collection of PerformanceStatus.
		  @resource ReferenceData/PerformanceStatuses
		  
		 */
        public async Task<RestResponse<PerformanceStatuses>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
			// maintenanceMode is always sent, including a null value. The default of false leaves
			// out maintenance mode objects.
			Dictionary<string, object> parameters = new Dictionary<string,object>(
				){
				{"maintenanceMode", maintenanceMode} 	
				};
			// If queryParameters also holds a "maintenanceMode" key, ToDictionary throws an
			// ArgumentException because the key is a duplicate. The mode must be passed only
			// through its own parameter.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary( e=>e.Key, e=>e.Value);
			// The slash before the query string is part of the resource path.
			string uri = @"ReferenceData/PerformanceStatuses/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<PerformanceStatuses>();
        }
		
		/*  
		  @name GetSummaries
		  @description
		  Gets a list consisting of id/description pairs that are for other endpoints related to this object type to return description and identifier information.
		  @return A collection of PerformanceStatusSummary.
		  @resource ReferenceData/PerformanceStatuses
		  
		 */
        public async Task<RestResponse<PerformanceStatusSummaries>> GetSummaries()
        {
            // This fixed sub-path takes no query parameters, so filters and maintenance mode do
            // not apply to summaries.
            string uri = @"ReferenceData/PerformanceStatuses/Summary";

            return await restClient.AtUrl(uri).Get<PerformanceStatusSummaries>();
        }
		
		/*  
		  @name Get
		  @description
		  Gets the predefined or existing performance statuses.
			Performance Statuses are statuses that performance definition and the performances themselves can have.
			A performance status can either be shippable, not shippable, allow memberships, or block memberships.

			One should setup the statuses before performances are created.
		  @param id - The identifier for the resource.
		  @param maintenanceMode - Maintenance modes (True/False/Null). In Maintenance Mode - <b>true</b> will only return maintenance mode objects (Objects that have IsMaintenance = true in the upper level object),
				<b>false</b> will exclude all maintenance mode objects, and <b>null</b> will include all objects regardless of whether they are maintenance mode objects or not.
		  @param queryParameters filterFields= Filter a specific field from the model. e.g. filterFields=Description-&gt; Only returns the objects with the description field.
		  @return The requested PerformanceStatus.
		  @resource ReferenceData/PerformanceStatuses
		  
		 */
        public async Task<RestResponse<PerformanceStatus>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
			Dictionary<string, object> parameters = new Dictionary<string,object>(
				){
				{"maintenanceMode", maintenanceMode} 	
				};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary( e=>e.Key, e=>e.Value);
			// With id 7, this gives "ReferenceData/PerformanceStatuses/7" directly followed by the
			// built query string.
			string uri = string.Format(@"ReferenceData/PerformanceStatuses/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));

            return await restClient.AtUrl(uri).Get<PerformanceStatus>();
        }
		
		/*  
		  @name Create
		  @description
		  Creates new Performance Status.
		  @param data The request body.
		  @return The new PerformanceStatus object.
		  @resource ReferenceData/PerformanceStatuses
		  
		 */
        public async Task<RestResponse<PerformanceStatus>> Create(PerformanceStatus data)
        {
			string uri = @"ReferenceData/PerformanceStatuses/";

            // The posted object also sets the response type, so the result holds the stored status
            // as the server returns it.
            return await restClient.AtUrl(uri).Post<PerformanceStatus, PerformanceStatus>(data);
        }
		
		/*  
		  @name Update
		  @description
		  Updates an existing Performance Status
		  @param id - The identifier for the resource.
		  @param data The request body.
		  @return The updated PerformanceStatus object.
		  @resource ReferenceData/PerformanceStatuses
		  
		 */
        public async Task<RestResponse<PerformanceStatus>> Update(int id, PerformanceStatus data)
        {
			// The id goes into the path only. Any id field inside data is sent unchanged and is
			// not compared with it here.
			string uri = string.Format(@"ReferenceData/PerformanceStatuses/{0}", id);

            return await restClient.AtUrl(uri).Put<PerformanceStatus, PerformanceStatus>(data);
        }
		
		/*  
		  @name Delete
		  @description
		  Deletes an existing Performance Status.
		  @param id - The identifier for the resource.
		  @resource ReferenceData/PerformanceStatuses
		  
		 */
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
			string uri = string.Format(@"ReferenceData/PerformanceStatuses/{0}", id);

            // No request body. The typed result is NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }	
    }
	/// <summary>
	/// Prepares batch requests for performance statuses without sending them. URIs are made
	/// absolute with GetBaseUrl, unlike the relative paths used by PerformanceStatusesFacade.
	/// </summary>
	public class PerformanceStatusesFacadeBatch
	{
		private IRestClient restClient;

		public PerformanceStatusesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		/*  
		  @name GetAll
		  @description
		  Gets a list of performance statuses including whether they have a ticketing flag, ticketing status, Active flag, and Performance status type
		  @param maintenanceMode - Maintenance modes (True/False/Null). In Maintenance Mode - <b>true</b> will only return maintenance mode objects (Objects that have IsMaintenance = true in the upper level object),
				<b>false</b> will exclude all maintenance mode objects, and <b>null</b> will include all objects regardless of whether they are maintenance mode objects or not.
		  @param queryParameters filterFields= Filter a specific field from the model. e.g. filterFields=Description-&gt; Only returns the objects with the description field.
		  @return A collection of PerformanceStatus.
		  @resource ReferenceData/PerformanceStatuses
		  @description
		  Method to return the request to be used in the batch rest call for GetAll.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Id stays 0 and ContinueOnError stays false for every request built in this class.
			// ReturnTypeString must match the contract type's full name and is not updated when
			// that type is renamed.
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceStatuses"
			};
				
			// GET requests carry no body.
			request.Content = null;		
			Dictionary<string, object> parameters = new Dictionary<string,object>(
				){
				{"maintenanceMode", maintenanceMode} 	
				};
			// The same duplicate-key rule applies: a caller "maintenanceMode" entry throws here.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary( e=>e.Key, e=>e.Value);
			// The base URL is read now, so the URI is fixed at build time.
			request.Uri = restClient.GetBaseUrl() + @"ReferenceData/PerformanceStatuses/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			return request;
		}
		
		/*  
		  @name GetSummaries
		  @description
		  Gets a list consisting of id/description pairs that are for other endpoints related to this object type to return description and identifier information.
		  @return A collection of PerformanceStatusSummary.
		  @resource ReferenceData/PerformanceStatuses
		  @description
		  Method to return the request to be used in the batch rest call for GetSummaries.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceStatusSummaries"
			};
				
			request.Content = null;		
			// The summary path has no query string and no id.
			request.Uri = restClient.GetBaseUrl() + @"ReferenceData/PerformanceStatuses/Summary";
			
			return request;
		}
		
		/*  
		  @name Get
		  @description
		  Gets the predefined or existing performance statuses.
			Performance Statuses are statuses that performance definition and the performances themselves can have.
			A performance status can either be shippable, not shippable, allow memberships, or block memberships.

			One should setup the statuses before performances are created.
		  @param id - The identifier for the resource.
		  @param maintenanceMode - Maintenance modes (True/False/Null). In Maintenance Mode - <b>true</b> will only return maintenance mode objects (Objects that have IsMaintenance = true in the upper level object),
				<b>false</b> will exclude all maintenance mode objects, and <b>null</b> will include all objects regardless of whether they are maintenance mode objects or not.
		  @param queryParameters filterFields= Filter a specific field from the model. e.g. filterFields=Description-&gt; Only returns the objects with the description field.
		  @return The requested PerformanceStatus.
		  @resource ReferenceData/PerformanceStatuses
		  @description
		  Method to return the request to be used in the batch rest call for Get.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceStatus"
			};
				
			request.Content = null;		
			Dictionary<string, object> parameters = new Dictionary<string,object>(
				){
				{"maintenanceMode", maintenanceMode} 	
				};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary( e=>e.Key, e=>e.Value);
			// With id 7, this gives the base URL, then "ReferenceData/PerformanceStatuses/7", then
			// the query string.
			request.Uri = string.Format(@"{0}ReferenceData/PerformanceStatuses/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters));
			
			return request;
		}
		
		/*  
		  @name Create
		  @description
		  Creates new Performance Status.
		  @param data The request body.
		  @return The new PerformanceStatus object.
		  @resource ReferenceData/PerformanceStatuses
		  @description
		  Method to return the request to be used in the batch rest call for Create.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request Create(PerformanceStatus data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceStatus"
			};
				
			// The data object is attached by reference, so edits made before the batch is
			// serialized are included.
			request.Content = data;		
			request.Uri = restClient.GetBaseUrl() + @"ReferenceData/PerformanceStatuses/";
			
			return request;
		}
		
		/*  
		  @name Update
		  @description
		  Updates an existing Performance Status
		  @param id - The identifier for the resource.
		  @param data The request body.
		  @return The updated PerformanceStatus object.
		  @resource ReferenceData/PerformanceStatuses
		  @description
		  Method to return the request to be used in the batch rest call for Update.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request Update(int id, PerformanceStatus data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceStatus"
			};
				
			request.Content = data;		
			// The path id and any id inside data are set independently.
			request.Uri = string.Format(@"{0}ReferenceData/PerformanceStatuses/{1}", restClient.GetBaseUrl(), id);
			
			return request;
		}
		
		/*  
		  @name Delete
		  @description
		  Deletes an existing Performance Status.
		  @param id - The identifier for the resource.
		  @resource ReferenceData/PerformanceStatuses
		  @description
		  Method to return the request to be used in the batch rest call for Delete.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
		{
			// The NoResponse return type keeps the batch delete in line with the direct Delete.
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
				
			request.Content = null;		
			request.Uri = string.Format(@"{0}ReferenceData/PerformanceStatuses/{1}", restClient.GetBaseUrl(), id);
			
			return request;
		}	
		
	}	
}
