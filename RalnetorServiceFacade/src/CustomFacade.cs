using System;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Direct calls to the Custom endpoints for configured tables and stored procedures. Table rows
	/// go in and come out as raw strings, so callers serialize and parse them themselves.
	/// </summary>
	public class CustomFacade
	{
		private IRestClient restClient;

		public CustomFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// 
		/// gets all the values in resource
		/// </summary>
		/// <param name="resourceName">The resource name (table name) to CRUD</param>
		public async Task<RestResponse<string>> GetAll(string resourceName)
		{
			// resourceName is placed in the path as given, without escaping. A name containing "/"
			// would address a different path.
			string uri = $"Custom/{resourceName}";
			return await restClient.AtUrl(uri).Get<string>();
		}

		/// <summary>
		/// 
		/// get a specific item from resource
		/// </summary>
		/// <param name="resourceName">The resource name (table name) to CRUD</param>
		/// <param name="id">The unique identifier for the item</param>
		public async Task<RestResponse<string>> Get(string resourceName, Int32 id)
		{
			// id is formatted with default Int32 formatting. Example: resourceName "T" with id 42
			// gives "Custom/T/42".
			string uri = $"Custom/{resourceName}/{id}";
			return await restClient.AtUrl(uri).Get<string>();
		}

		/// <summary>
		/// 
		/// Gets the metadata for all configured custom tables
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.TablesMetadata>> GetMetadata()
		{
			string uri = $"Custom/Metadata";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TablesMetadata>();
		}

		/// <summary>
		/// 
		/// updates a specific item in resource
		/// </summary>
		/// <param name="resourceName">The resource name (table name) to CRUD</param>
		/// <param name="id">The unique identifier for the item</param>
		/// <param name="request">An object that supplies the data</param>
		public async Task<RestResponse<string>> Update(string resourceName, Int32 id, string request = "")
		{
			string uri = $"Custom/{resourceName}/{id}";
			return await restClient.AtUrl(uri).Put<string, string>(request);
		}

		/// <summary>
		/// 
		/// create an item in resource
		/// </summary>
		/// <param name="resourceName">The resource name (table name) to CRUD</param>
		/// <param name="request">An object that supplies the data</param>
		public async Task<RestResponse<string>> Create(string resourceName, string request = "")
		{
			string uri = $"Custom/{resourceName}";
			// Returns the response body as a raw string, the same as the read calls.
			return await restClient.AtUrl(uri).Post<string, string>(request);
		}

		/// <summary>
		/// 
		/// Execute a stored procedure against the Ralnetor database
		/// </summary>
		/// <param name="localProcedureRequest">Represents the data required to execute a stored procedure in the Ralnetor database</param>
		public async Task<RestResponse<string>> ExecuteLocalProcedure(Ralnetor.Service.Contract.LocalProcedureRequest localProcedureRequest)
		{
			string uri = $"Custom/Execute";
			// Both Execute calls post the same contract type and differ only in the path.
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.LocalProcedureRequest, string>(localProcedureRequest);
		}

		/// <summary>
		/// 
		/// Execute a stored procedure against the Ralnetor database
		/// </summary>
		/// <param name="localProcedureRequest">Represents the data required to execute a stored procedure in the Ralnetor database</param>
		public async Task<RestResponse<string>> ExecuteLocalProcedureWithMultipleResultSets(Ralnetor.Service.Contract.LocalProcedureRequest localProcedureRequest)
		{
			string uri = $"Custom/Execute/MultipleResultSets";
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.LocalProcedureRequest, string>(localProcedureRequest);
		}

		/// <summary>
		/// 
		/// deletes a specific item in resource
		/// </summary>
		/// <param name="resourceName">The resource name (table name) to CRUD</param>
		/// <param name="id">The unique identifier for the item</param>
		public async Task<RestResponse<NoResponse>> Delete(string resourceName, Int32 id)
		{
			string uri = $"Custom/{resourceName}/{id}";
			// No body is sent or parsed; the result type is NoResponse.
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
