using System;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Builds Custom requests for a BatchFacade without sending them. The Uri of each request is
	/// absolute, built from GetBaseUrl.
	/// </summary>
	public class CustomFacadeBatch
	{
		private IRestClient restClient;

		public CustomFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// 
		/// gets all the values in resource
		/// </summary>
		public Ralnetor.Service.Contract.Request GetAll(string resourceName, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// Id 0 is replaced by BatchFacade.With. ContinueOnError is false unless the caller
			// changes it on the returned request.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Custom/{resourceName}",
				ReturnTypeString = "Ralnetor.Service.Contract.string"
			};

			return request;
		}

		/// <summary>
		/// 
		/// get a specific item from resource
		/// </summary>
		/// <param name="id">The unique identifier for the item</param>
		public Ralnetor.Service.Contract.Request Get(string resourceName, Int32 id, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Custom/{resourceName}/{id}",
				ReturnTypeString = "Ralnetor.Service.Contract.string"
			};

			return request;
		}

		/// <summary>
		/// 
		/// Gets the metadata for all configured custom tables
		/// </summary>
		public Ralnetor.Service.Contract.Request GetMetadata(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Custom/Metadata",
				ReturnTypeString = "Ralnetor.Service.Contract.TablesMetadata"
			};

			return request;
		}

		/// <summary>
		/// 
		/// updates a specific item in resource
		/// </summary>
		/// <param name="id">The unique identifier for the item</param>
		/// <param name="request">An object that supplies the data</param>
		public Ralnetor.Service.Contract.Request Update(string resourceName, Int32 id, string request = "", Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request batchRequest = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				Content = request,
				Uri = $"{restClient.GetBaseUrl()}Custom/{resourceName}/{id}",
				ReturnTypeString = "Ralnetor.Service.Contract.string"
			};

			return batchRequest;
		}

		/// <summary>
		/// 
		/// create an item in resource
		/// </summary>
		/// <param name="request">An object that supplies the data</param>
		public Ralnetor.Service.Contract.Request Create(string resourceName, string request = "", Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request batchRequest = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				Content = request,
				Uri = $"{restClient.GetBaseUrl()}Custom/{resourceName}",
				ReturnTypeString = "Ralnetor.Service.Contract.string"
			};

			return batchRequest;
		}

		/// <summary>
		/// 
		/// Execute a stored procedure against the Ralnetor database
		/// 
		/// </summary>
		/// <param name="localProcedureRequest">Represents the data required to execute a stored procedure in the Ralnetor database</param>
		public Ralnetor.Service.Contract.Request ExecuteLocalProcedure(Ralnetor.Service.Contract.LocalProcedureRequest localProcedureRequest, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request batchRequest = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				Content = localProcedureRequest,
				Uri = $"{restClient.GetBaseUrl()}Custom/Execute",
				ReturnTypeString = "Ralnetor.Service.Contract.string"
			};

			return batchRequest;
		}

		/// <summary>
		/// 
		/// Execute a stored procedure against the Ralnetor database
		/// 
		/// </summary>
		/// <param name="localProcedureRequest">Represents the data required to execute a stored procedure in the Ralnetor database</param>
		public Ralnetor.Service.Contract.Request ExecuteLocalProcedureWithMultipleResultSets(Ralnetor.Service.Contract.LocalProcedureRequest localProcedureRequest, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request batchRequest = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				Content = localProcedureRequest,
				Uri = $"{restClient.GetBaseUrl()}Custom/Execute/MultipleResultSets",
				ReturnTypeString = "Ralnetor.Service.Contract.string"
			};

			return batchRequest;
		}

		/// <summary>
		/// 
		/// deletes a specific item in resource
		/// </summary>
		/// <param name="id">The unique identifier for the item</param>
		public Ralnetor.Service.Contract.Request Delete(string resourceName, Int32 id, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Custom/{resourceName}/{id}",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			return request;
		}
	}
}
