using System;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Direct calls to the Diagnostics endpoints for logging, connectivity and status checks.
	/// </summary>
	public class DiagnosticsFacade
	{
		private IRestClient restClient;

		public DiagnosticsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// 
		/// send client errors to the server for logging
		/// </summary>
		/// <param name="diagnosticId">The unique identifier for a diagnostic event</param>
		/// <param name="diagnostic">The object representing the client side logging data to be stored</param>
		public async Task<RestResponse<Ralnetor.Service.Contract.Diagnostic>> Put(Int32 diagnosticId, Ralnetor.Service.Contract.Diagnostic diagnostic)
		{
			string uri = $"Diagnostics/{diagnosticId}";
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Diagnostic, Ralnetor.Service.Contract.Diagnostic>(diagnostic);
		}

		/// <summary>
		/// 
		/// verify encryption key
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.EncryptionKeyCheckResponse>> EncryptionKeyCheck()
		{
			string uri = $"Diagnostics/EncryptionKey";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.EncryptionKeyCheckResponse>();
		}

		/// <summary>
		/// 
		/// ping server URL for availability from client
		/// </summary>
		public async Task<RestResponse<NoResponse>> Ping()
		{
			string uri = $"Diagnostics/Ping";
			// Uses HEAD, so only the status matters and no body is read. That is why the result
			// type is NoResponse.
			return await restClient.AtUrl(uri).Head<NoResponse>();
		}

		/// <summary>
		/// 
		/// check database connectivity
		/// </summary>
		/// <param name="request">The object containing API credentials</param>
		public async Task<RestResponse<Ralnetor.Service.Contract.DatabaseCheckResponse>> Check(Ralnetor.Service.Contract.DatabaseCheckRequest request)
		{
			string uri = $"Diagnostics/Check";
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.DatabaseCheckRequest, Ralnetor.Service.Contract.DatabaseCheckResponse>(request);
		}

		/// <summary>
		/// 
		/// delete the log for a diagnostic event
		/// </summary>
		/// <param name="diagnosticId">The unique identifier for a diagnostic event</param>
		public async Task<RestResponse<NoResponse>> Delete(Int32 diagnosticId)
		{
			string uri = $"Diagnostics/{diagnosticId}";
			// Same path as Put, told apart only by the HTTP method.
			return await restClient.AtUrl(uri).Delete();
		}

		/// <summary>
		/// 
		/// get server status
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.Status>> GetStatus()
		{
			string uri = $"Diagnostics/Status";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Status>();
		}

		/// <summary>
		/// 
		/// get seat server status
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SeatServerStatus>> GetSeatServerStatus()
		{
			string uri = $"Diagnostics/SeatServerStatus";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SeatServerStatus>();
		}

		/// <summary>
		/// 
		/// get server status report in HTML format
		/// </summary>
		public async Task<RestResponse<string>> GetStatusReport()
		{
			string uri = $"Diagnostics/Report";
			// The report comes back as an HTML string, not as a parsed contract.
			return await restClient.AtUrl(uri).Get<string>();
		}

		/// <summary>
		/// 
		/// get API plugin configuration
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.ApiPluginConfiguration>> GetApiPluginConfiguration()
		{
			string uri = $"Diagnostics/ApiPluginConfiguration";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ApiPluginConfiguration>();
		}
	}
}
