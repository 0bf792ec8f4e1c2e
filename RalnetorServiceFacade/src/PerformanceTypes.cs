using System.Collections.Generic;
using System;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Issues direct asynchronous calls for performance types, using paths relative to the rest
    /// client's base address.
    /// </summary>
    public class PerformanceTypesFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// The stored client serves every call and must be non-null.
        /// </summary>
        public PerformanceTypesFacade(IRestClient restClient)
        {
			this.restClient = restClient;
        }
		
		/*  
		  @name GetAll
		  @description
		  Gets a list of performance types including whether they are season seat selection and performance indicator.
		  @param maintenanceMode - Maintenance modes (True/False/Null). In Maintenance Mode - <b>true</b> will only return maintenance mode objects (Objects that have IsMaintenance = true in the upper level object),
				<b>false</b> will exclude all maintenance mode objects, and <b>null</b> will include all objects regardless of whether they are maintenance mode objects or not.
		  @param queryParameters filterFields= Filter a specific field from the model. e.g. filterFields=Description-&gt; Only returns the objects with the description field.
		  @return A list of PerformanceType.
		  @resource ReferenceData/PerformanceTypes
		  
		 */
        public async Task<RestResponse<PerformanceTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
			// maintenanceMode is added even when it is null. The default of false leaves out
			// maintenance mode objects.
			Dictionary<string, object> parameters = new Dictionary<string,object>(
				){
				{"maintenanceMode", maintenanceMode} 	
				};
			// Caller pairs are appended. A key equal to "maintenanceMode" throws an
			// ArgumentException from ToDictionary, so the mode is passed only as a parameter.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary( e=>e.Key, e=>e.Value);
			// The trailing slash comes before the query string.
			string uri = @"ReferenceData/PerformanceTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<PerformanceTypes>();
        }
		
		/*  
		  @name GetSummaries
		  @description
		  Gets all the performance types including whether they are season seat selection and performance indicator.
		  @return A collection of PerformanceTypeSummaries.
		  @resource ReferenceData/PerformanceTypes
		  
		 */
        public async Task<RestResponse<PerformanceTypeSummaries>> GetSummaries()
        {
            // A fixed summary path with no filters or maintenance mode.
            string uri = @"ReferenceData/PerformanceTypes/Summary";

            return await restClient.AtUrl(uri).Get<PerformanceTypeSummaries>();
        }
		
		/*  
		  @name Get
		  @description
		  Gets all the performance types including whether they are season seat selection and performance indicator.
		  @param id - The identifier for the resource.
		  @param maintenanceMode - Maintenance modes (True/False/Null). In Maintenance Mode - <b>true</b> will only return maintenance mode objects (Objects that have IsMaintenance = true in the upper level object),
				<b>false</b> will exclude all maintenance mode objects, and <b>null</b> will include all objects regardless of whether they are maintenance mode objects or not.
		  @param queryParameters filterFields= Filter a specific field from the model. e.g. filterFields=Description-&gt; Only returns the objects with the description field.
		  @return The requested PerformanceType.
		  @resource ReferenceData/PerformanceTypes
		  
		 */
        public async Task<RestResponse<PerformanceType>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
			Dictionary<string, object> parameters = new Dictionary<string,object>(
				){
				{"maintenanceMode", maintenanceMode} 	
				};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary( e=>e.Key, e=>e.Value);
			// With id 3, this gives "ReferenceData/PerformanceTypes/3" followed by the query
			// string.
			string uri = string.Format(@"ReferenceData/PerformanceTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));

            return await restClient.AtUrl(uri).Get<PerformanceType>();
        }
		
		/*  
		  @name Create
		  @description
		  Creates new Performance Type.
		  @param data The request body.
		  @return The new PerformanceType object.
		  @resource ReferenceData/PerformanceTypes
		  
		 */
        public async Task<RestResponse<PerformanceType>> Create(PerformanceType data)
        {
			string uri = @"ReferenceData/PerformanceTypes/";

            // The response is typed as the same PerformanceType, holding the server's stored
            // version.
            return await restClient.AtUrl(uri).Post<PerformanceType, PerformanceType>(data);
        }
		
		/*  
		  @name Update
		  @description
		  Updates an existing Performance Type
		  @param id - The identifier for the resource.
		  @param data The request body.
		  @return The updated PerformanceType object.
		  @resource ReferenceData/PerformanceTypes
		  
		 */
        public async Task<RestResponse<PerformanceType>> Update(int id, PerformanceType data)
        {
			// The id is used only in the path. The body is not checked against it.
			string uri = string.Format(@"ReferenceData/PerformanceTypes/{0}", id);

            return await restClient.AtUrl(uri).Put<PerformanceType, PerformanceType>(data);
        }
		
		/*  
		  @name Delete
		  @description
		  Deletes an existing Performance Type.
		  @param id - The identifier for the resource.
		  @resource ReferenceData/PerformanceTypes
		  
		 */
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
			string uri = string.Format(@"ReferenceData/PerformanceTypes/{0}", id);

            // Sent without a body. The result is NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }	
    }
	/// <summary>
	/// Builds batch requests for performance types. Each URI is absolute because GetBaseUrl is
	/// prepended here.
	/// </summary>
	public class PerformanceTypesFacadeBatch
	{
		private IRestClient restClient;

		public PerformanceTypesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		/*  
		  @name GetAll
		  @description
		  Gets a list of performance types including whether they are season seat selection and performance indicator.
		  @param maintenanceMode - Maintenance modes (True/False/Null). In Maintenance Mode - <b>true</b> will only return maintenance mode objects (Objects that have IsMaintenance = true in the upper level object),
				<b>false</b> will exclude all maintenance mode objects, and <b>null</b> will include all objects regardless of whether they are maintenance mode objects or not.
		  @param queryParameters filterFields= Filter a specific field from the model. e.g. filterFields=Description-&gt; Only returns the objects with the description field.
		  @return A list of PerformanceType.
		  @resource ReferenceData/PerformanceTypes
		  @description
		  Method to return the request to be used in the batch rest call for GetAll.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Id 0 and ContinueOnError false are set on every request from this class.
			// ReturnTypeString is a literal type name that must match the contract type.
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceTypes"
			};
				
			// GET requests carry no body.
			request.Content = null;		
			Dictionary<string, object> parameters = new Dictionary<string,object>(
				){
				{"maintenanceMode", maintenanceMode} 	
				};
			// A duplicate "maintenanceMode" key in queryParameters throws, as in the direct call.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary( e=>e.Key, e=>e.Value);
			// The base URL is captured when the request is built.
			request.Uri = restClient.GetBaseUrl() + @"ReferenceData/PerformanceTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			return request;
		}
		
		/*  
		  @name GetSummaries
		  @description
		  Gets all the performance types including whether they are season seat selection and performance indicator.
		  @return A collection of PerformanceTypeSummaries.
		  @resource ReferenceData/PerformanceTypes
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
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceTypeSummaries"
			};
				
			request.Content = null;		
			// The summary path is built without parameters.
			request.Uri = restClient.GetBaseUrl() + @"ReferenceData/PerformanceTypes/Summary";
			
			return request;
		}
		
		/*  
		  @name Get
		  @description
		  Gets all the performance types including whether they are season seat selection and performance indicator.
		  @param id - The identifier for the resource.
		  @param maintenanceMode - Maintenance modes (True/False/Null). In Maintenance Mode - <b>true</b> will only return maintenance mode objects (Objects that have IsMaintenance = true in the upper level object),
				<b>false</b> will exclude all maintenance mode objects, and <b>null</b> will include all objects regardless of whether they are maintenance mode objects or not.
		  @param queryParameters filterFields= Filter a specific field from the model. e.g. filterFields=Description-&gt; Only returns the objects with the description field.
		  @return The requested PerformanceType.
		  @resource ReferenceData/PerformanceTypes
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
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceType"
			};
				
			request.Content = null;		
			Dictionary<string, object> parameters = new Dictionary<string,object>(
				){
				{"maintenanceMode", maintenanceMode} 	
				};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary( e=>e.Key, e=>e.Value);
			// With id 3, this gives the base URL, then "ReferenceData/PerformanceTypes/3", then
			// the query string.
			request.Uri = string.Format(@"{0}ReferenceData/PerformanceTypes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters));
			
			return request;
		}
		
		/*  
		  @name Create
		  @description
		  Creates new Performance Type.
		  @param data The request body.
		  @return The new PerformanceType object.
		  @resource ReferenceData/PerformanceTypes
		  @description
		  Method to return the request to be used in the batch rest call for Create.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request Create(PerformanceType data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceType"
			};
				
			// The data reference is stored, so later changes to it before serialization are sent.
			request.Content = data;		
			request.Uri = restClient.GetBaseUrl() + @"ReferenceData/PerformanceTypes/";
			
			return request;
		}
		
		/*  
		  @name Update
		  @description
		  Updates an existing Performance Type
		  @param id - The identifier for the resource.
		  @param data The request body.
		  @return The updated PerformanceType object.
		  @resource ReferenceData/PerformanceTypes
		  @description
		  Method to return the request to be used in the batch rest call for Update.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request Update(int id, PerformanceType data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.PerformanceType"
			};
				
			request.Content = data;		
			// The path id and the body's contents are set independently.
			request.Uri = string.Format(@"{0}ReferenceData/PerformanceTypes/{1}", restClient.GetBaseUrl(), id);
			
			return request;
		}
		
		/*  
		  @name Delete
		  @description
		  Deletes an existing Performance Type.
		  @param id - The identifier for the resource.
		  @resource ReferenceData/PerformanceTypes
		  @description
		  Method to return the request to be used in the batch rest call for Delete.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
		{
			// NoResponse matches the result type of the direct Delete.
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
				
			request.Content = null;		
			request.Uri = string.Format(@"{0}ReferenceData/PerformanceTypes/{1}", restClient.GetBaseUrl(), id);
			
			return request;
		}	
		
	}	
}
