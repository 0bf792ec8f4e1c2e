using System.Collections.Generic;
using System;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Issues direct asynchronous calls for payment types. Every path here is relative, so the rest
    /// client must already carry the service base address.
    /// </summary>
    public class PaymentTypesFacade
    {
        private IRestClient restClient;

        /// <summary>
        /// The client is stored as given and used by every call, so it must be non-null before any
        /// method runs.
        /// </summary>
        public PaymentTypesFacade(IRestClient restClient)
        {
			this.restClient = restClient;
        }
		
		/*  
		  @name GetAll
		  @description
		  Gets a list of all payment types.
		  @param maintenanceMode - Maintenance modes (True/False/Null). In Maintenance Mode - <b>true</b> will only return maintenance mode objects (Objects that have IsMaintenance = true in the upper level object),
				<b>false</b> will exclude all maintenance mode objects, and <b>null</b> will include all objects regardless of whether they are maintenance mode objects or not.
		  @param queryParameters filterFields= Filter a specific field from the model. e.g. filterFields=Description-&gt; Only returns the objects with the description field.
		  @return A collection of PaymentTypes.
		  @resource ReferenceData/PaymentTypes
		  
		 */
        public async Task<RestResponse<PaymentTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
			// maintenanceMode is always added, even when it is null, so the service always
			// receives an explicit mode choice. The default of false leaves out maintenance mode
			// objects.
			Dictionary<string, object> parameters = new Dictionary<string,object>(
				){
				{"maintenanceMode", maintenanceMode} 	
				};
			// Caller parameters are appended after maintenanceMode. A caller key equal to
			// "maintenanceMode" makes ToDictionary throw an ArgumentException, so callers must
			// pass the mode through the parameter, not the dictionary.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary( e=>e.Key, e=>e.Value);
			// The trailing slash comes before the query string. Only BuildQueryStrings decides how
			// the merged pairs are encoded.
			string uri = @"ReferenceData/PaymentTypes/" + QueryStringHelper.BuildQueryStrings(parameters);

            return await restClient.AtUrl(uri).Get<PaymentTypes>();
        }
		
		/*  
		  @name GetSummaries
		  @description
		  Gets a list consisting of id/description pairs that are for other endpoints related to this object type to return description and identifier information.
		  @return A collection of PaymentTypeSummaries.
		  @resource ReferenceData/PaymentTypes
		  
		 */
        public async Task<RestResponse<PaymentTypeSummaries>> GetSummaries()
        {
            // Summary is a fixed sub-path with no query string, so maintenanceMode and filters
            // cannot be applied here.
            string uri = @"ReferenceData/PaymentTypes/Summary";

            return await restClient.AtUrl(uri).Get<PaymentTypeSummaries>();
        }
		
		/*  
		  @name Get
		  @description
		  Gets a specific payment type record.
		  @param id - The identifier for the resource.
		  @param maintenanceMode - Maintenance modes (True/False/Null). In Maintenance Mode - <b>true</b> will only return maintenance mode objects (Objects that have IsMaintenance = true in the upper level object),
				<b>false</b> will exclude all maintenance mode objects, and <b>null</b> will include all objects regardless of whether they are maintenance mode objects or not.
		  @param queryParameters filterFields= Filter a specific field from the model. e.g. filterFields=Description-&gt; Only returns the objects with the description field.
		  @return The requested PaymentType.
		  @resource ReferenceData/PaymentTypes
		  
		 */
        public async Task<RestResponse<PaymentType>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
			Dictionary<string, object> parameters = new Dictionary<string,object>(
				){
				{"maintenanceMode", maintenanceMode} 	
				};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary( e=>e.Key, e=>e.Value);
			// With id 12, this gives "ReferenceData/PaymentTypes/12" followed by the query string,
			// with no slash between the id and the query.
			string uri = string.Format(@"ReferenceData/PaymentTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));

            return await restClient.AtUrl(uri).Get<PaymentType>();
        }
		
		/*  
		  @name Create
		  @description
		  Creates a new PaymentType
		  @param data The request body.
		  @return The new PaymentType object.
		  @resource ReferenceData/PaymentTypes
		  
		 */
        public async Task<RestResponse<PaymentType>> Create(PaymentType data)
        {
			string uri = @"ReferenceData/PaymentTypes/";

            // The same object is both sent and expected back, so the response carries the server's
            // copy with any fields the server assigned on create.
            return await restClient.AtUrl(uri).Post<PaymentType, PaymentType>(data);
        }
		
		/*  
		  @name Update
		  @description
		  Updates an existing PaymentType
		  @param id - The identifier for the resource.
		  @param data The request body.
		  @return The updated PaymentType object.
		  @resource ReferenceData/PaymentTypes
		  
		 */
        public async Task<RestResponse<PaymentType>> Update(int id, PaymentType data)
        {
			// The id goes only into the path. The body is sent as given, so the id in the path and
			// any id inside data are not checked against each other here.
			string uri = string.Format(@"ReferenceData/PaymentTypes/{0}", id);

            return await restClient.AtUrl(uri).Put<PaymentType, PaymentType>(data);
        }
		
		/*  
		  @name Delete
		  @description
		  Deletes an existing PaymentType.
		  @param id - The identifier for the resource.
		  @resource ReferenceData/PaymentTypes
		  
		 */
        public async Task<RestResponse<NoResponse>> Delete(int id)
        {
			string uri = string.Format(@"ReferenceData/PaymentTypes/{0}", id);

            // No body is sent, and the response is typed as NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }	
    }
	/// <summary>
	/// Builds batch Request objects for payment types instead of sending them. Each URI is absolute
	/// because the base URL is prepended here, unlike the relative paths in PaymentTypesFacade.
	/// </summary>
	public class PaymentTypesFacadeBatch
	{
		private IRestClient restClient;

		public PaymentTypesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		/*  
		  @name GetAll
		  @description
		  Gets a list of all payment types.
		  @param maintenanceMode - Maintenance modes (True/False/Null). In Maintenance Mode - <b>true</b> will only return maintenance mode objects (Objects that have IsMaintenance = true in the upper level object),
				<b>false</b> will exclude all maintenance mode objects, and <b>null</b> will include all objects regardless of whether they are maintenance mode objects or not.
		  @param queryParameters filterFields= Filter a specific field from the model. e.g. filterFields=Description-&gt; Only returns the objects with the description field.
		  @return A collection of PaymentType.
		  @resource ReferenceData/PaymentTypes
		  @description
		  Method to return the request to be used in the batch rest call for GetAll.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
		{
			// Every request from this class starts with Id 0 and ContinueOnError false, and
			// nothing here assigns another Id. ReturnTypeString is a plain string, so renaming the
			// contract type will not update it.
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentTypes"
			};
				
			// GET requests carry no body.
			request.Content = null;		
			Dictionary<string, object> parameters = new Dictionary<string,object>(
				){
				{"maintenanceMode", maintenanceMode} 	
				};
			// A duplicate "maintenanceMode" key in queryParameters throws here, just as in the
			// direct call.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary( e=>e.Key, e=>e.Value);
			// GetBaseUrl is read when the request is built, so a later change to the client's base
			// URL does not affect requests already made.
			request.Uri = restClient.GetBaseUrl() + @"ReferenceData/PaymentTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			return request;
		}
		
		/*  
		  @name GetSummaries
		  @description
		  Gets a list consisting of id/description pairs that are for other endpoints related to this object type to return description and identifier information.
		  @return A collection of PaymentTypeSummary.
		  @resource ReferenceData/PaymentTypes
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
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentTypeSummaries"
			};
				
			request.Content = null;		
			// The path matches the direct GetSummaries call, with the base URL in front.
			request.Uri = restClient.GetBaseUrl() + @"ReferenceData/PaymentTypes/Summary";
			
			return request;
		}
		
		/*  
		  @name Get
		  @description
		  Gets a specific payment type record.
		  @param id - The identifier for the resource.
		  @param maintenanceMode - Maintenance modes (True/False/Null). In Maintenance Mode - <b>true</b> will only return maintenance mode objects (Objects that have IsMaintenance = true in the upper level object),
				<b>false</b> will exclude all maintenance mode objects, and <b>null</b> will include all objects regardless of whether they are maintenance mode objects or not.
		  @param queryParameters filterFields= Filter a specific field from the model. e.g. filterFields=Description-&gt; Only returns the objects with the description field.
		  @return The requested PaymentType.
		  @resource ReferenceData/PaymentTypes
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
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentType"
			};
				
			request.Content = null;		
			Dictionary<string, object> parameters = new Dictionary<string,object>(
				){
				{"maintenanceMode", maintenanceMode} 	
				};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary( e=>e.Key, e=>e.Value);
			// With id 12, this gives the base URL, then "ReferenceData/PaymentTypes/12", then the
			// query string.
			request.Uri = string.Format(@"{0}ReferenceData/PaymentTypes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters));
			
			return request;
		}
		
		/*  
		  @name Create
		  @description
		  Creates a new PaymentType
		  @param data The request body.
		  @return The new PaymentType object.
		  @resource ReferenceData/PaymentTypes
		  @description
		  Method to return the request to be used in the batch rest call for Create.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request Create(PaymentType data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentType"
			};
				
			// The data reference itself is stored on the request, so changes to data before the
			// batch is serialized are sent.
			request.Content = data;		
			request.Uri = restClient.GetBaseUrl() + @"ReferenceData/PaymentTypes/";
			
			return request;
		}
		
		/*  
		  @name Update
		  @description
		  Updates an existing PaymentType
		  @param id - The identifier for the resource.
		  @param data The request body.
		  @return The updated PaymentType object.
		  @resource ReferenceData/PaymentTypes
		  @description
		  Method to return the request to be used in the batch rest call for Update.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request Update(int id, PaymentType data, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.PaymentType"
			};
				
			request.Content = data;		
			// The id is placed only in the URI. The body is whatever data holds when the batch is
			// sent.
			request.Uri = string.Format(@"{0}ReferenceData/PaymentTypes/{1}", restClient.GetBaseUrl(), id);
			
			return request;
		}
		
		/*  
		  @name Delete
		  @description
		  Deletes an existing PaymentType.
		  @param id - The identifier for the resource.
		  @resource ReferenceData/PaymentTypes
		  @description
		  Method to return the request to be used in the batch rest call for Delete.
		  This method will take in all the standard parameters for this resource, as well as the dependOnRequests which allows the caller to pass batch requests that this method should pend on
		  before attempting to be executed.
		  
		 */
		public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
		{
			// The return type names NoResponse so the batch result matches the direct Delete.
			Request request = new Request(){
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};
				
			request.Content = null;		
			request.Uri = string.Format(@"{0}ReferenceData/PaymentTypes/{1}", restClient.GetBaseUrl(), id);
			
			return request;
		}	
		
	}	
}
