/*
 * Builds, without sending anything, the batch form of each Diagnostics call: every method returns
 * a Request holding the HTTP method, the body, the absolute Uri and the expected return type name.
 * The caller passes each Request to BatchFacade.With, which renumbers it and resolves
 * ReturnTypeString to a Type, and BatchFacade.Call then posts the whole set at once. Each Uri
 * joins restClient.GetBaseUrl() to a relative path at build time, with no separator inserted.
 */
using System;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Each method takes an optional DependsOnRequests, default null, and copies it onto the
	/// Request unchanged.
	/// </summary>
	public class DiagnosticsFacadeBatch
	{
		/// <summary>
		/// Used only to read the base URL when a request is built.
		/// </summary>
		private IRestClient restClient;

		public DiagnosticsFacadeBatch(IRestClient restClient)
		{
			// Stored as given; every method below calls GetBaseUrl on it.
			this.restClient = restClient;
		}

		/// <summary>
		/// 
		/// send client errors to the server for logging
		/// </summary>
		/// <param name="diagnosticId">The unique identifier for a diagnostic event</param>
		/// <param name="diagnostic">The object representing the client side logging data to be stored</param>
		public Ralnetor.Service.Contract.Request Put(Int32 diagnosticId, Ralnetor.Service.Contract.Diagnostic diagnostic, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// The id goes into the path and the diagnostic becomes the body; Id 0 and
			// ContinueOnError false are the defaults every method here sets.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				Content = diagnostic,
				Uri = $"{restClient.GetBaseUrl()}Diagnostics/{diagnosticId}",
				ReturnTypeString = "Ralnetor.Service.Contract.Diagnostic"
			};

			// Returned unqueued; nothing reaches the server until it is added with With and Call
			// runs.
			return request;
		}

		/// <summary>
		/// 
		/// verify encryption key
		/// </summary>
		public Ralnetor.Service.Contract.Request EncryptionKeyCheck(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// A GET with no body; ReturnTypeString names the type that With later resolves for
			// this request's Id.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Diagnostics/EncryptionKey",
				ReturnTypeString = "Ralnetor.Service.Contract.EncryptionKeyCheckResponse"
			};

			// The Uri is fixed now, so a later change in the client's base URL does not affect
			// this request.
			return request;
		}

		/// <summary>
		/// 
		/// ping server URL for availability from client
		/// </summary>
		public Ralnetor.Service.Contract.Request Ping(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// Uses HEAD rather than GET, with NoResponse as its return type, so no body is
			// expected.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "HEAD",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Diagnostics/Ping",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			// Each call builds a new Request object, so queuing two pings yields two independent
			// entries.
			return request;
		}

		/// <summary>
		/// 
		/// check database connectivity
		/// </summary>
		/// <param name="request">The object containing API credentials</param>
		public Ralnetor.Service.Contract.Request Check(Ralnetor.Service.Contract.DatabaseCheckRequest request, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// The local is named batchRequest because the parameter already uses the name request;
			// the parameter becomes the POST body.
			Ralnetor.Service.Contract.Request batchRequest = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				Content = request,
				Uri = $"{restClient.GetBaseUrl()}Diagnostics/Check",
				ReturnTypeString = "Ralnetor.Service.Contract.DatabaseCheckResponse"
			};

			// The body object is stored by reference, so changes made to it before Call are part
			// of what gets sent.
			return batchRequest;
		}

		/// <summary>
		/// 
		/// delete the log for a diagnostic event
		/// </summary>
		/// <param name="diagnosticId">The unique identifier for a diagnostic event</param>
		public Ralnetor.Service.Contract.Request Delete(Int32 diagnosticId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// The same path as Put but with DELETE and no body, expecting NoResponse.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Diagnostics/{diagnosticId}",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			// Returned for the caller to queue, like every method here.
			return request;
		}

		/// <summary>
		/// 
		/// get server status
		/// </summary>
		public Ralnetor.Service.Contract.Request GetStatus(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// The Uri is the base URL immediately followed by Diagnostics/Status, so the base URL
			// has to end with its own separator.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Diagnostics/Status",
				ReturnTypeString = "Ralnetor.Service.Contract.Status"
			};

			return request;
		}

		/// <summary>
		/// 
		/// get seat server status
		/// </summary>
		public Ralnetor.Service.Contract.Request GetSeatServerStatus(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// Differs from GetStatus only in its path and in its return type name.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Diagnostics/SeatServerStatus",
				ReturnTypeString = "Ralnetor.Service.Contract.SeatServerStatus"
			};

			return request;
		}

		/// <summary>
		/// 
		/// get server status report in HTML format
		/// </summary>
		public Ralnetor.Service.Contract.Request GetStatusReport(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// Like the other GET builders, it sets Content to null and leaves DependsOnRequests as
			// passed.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Diagnostics/Report",
				ReturnTypeString = "Ralnetor.Service.Contract.string"
			};

			return request;
		}

		/// <summary>
		/// 
		/// get API plugin configuration
		/// </summary>
		public Ralnetor.Service.Contract.Request GetApiPluginConfiguration(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// Last of the nine builders; its ReturnTypeString carries the full namespace so that
			// With can resolve it with Type.GetType.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Diagnostics/ApiPluginConfiguration",
				ReturnTypeString = "Ralnetor.Service.Contract.ApiPluginConfiguration"
			};

			return request;
		}
	}
}
