/*
 * Wraps the REST endpoints under ReferenceData/DonationLevels in two ways. DonationLevelsFacade
 * sends each call at once through the injected IRestClient and awaits the typed RestResponse.
 * DonationLevelsFacadeBatch only builds Request objects that describe the same calls and returns
 * them unsent. Both classes keep the client as their only state and build the same paths and query
 * parameters, so a change to a route or a default has to be made in both. No method calls another,
 * so there is no required call order.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;
using Ralnetor.Service.Contract;

#pragma warning disable 1591

#region Facade
namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Each method maps one HTTP verb onto one path. The path is relative and is handed to AtUrl,
	/// so the client resolves it against a host.
	/// </summary>
	public class DonationLevelsFacade
	{	
		/// <summary>
		/// Set only by the constructor and shared by every call on this instance.
		/// </summary>
		private IRestClient restClient;

		public DonationLevelsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		/// <summary>
		/// The query always holds maintenanceMode, even when it is null or false. Any extra pairs
		/// the caller supplies are added after it.
		/// </summary>
		public async Task<RestResponse<DonationLevels>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode },
			};
			// Concat keeps the fixed entry first, and ToDictionary throws ArgumentException on a
			// repeated key. Passing "maintenanceMode" inside queryParameters therefore fails
			// before any request is sent, so set it through the parameter instead.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			string uri = ("ReferenceData/DonationLevels/" + QueryStringHelper.BuildQueryStrings(parameters));

			return (await this.restClient.AtUrl(uri).Get<DonationLevels>());
		}

		/// <summary>
		/// Takes no options, so the Summary path is requested with no query string.
		/// </summary>
		public async Task<RestResponse<DonationLevelSummaries>> GetSummaries()
		{
			string uri = "ReferenceData/DonationLevels/Summary";

			return (await this.restClient.AtUrl(uri).Get<DonationLevelSummaries>());
		}

		/// <summary>
		/// With id 7 the path is "ReferenceData/DonationLevels/7", and the BuildQueryStrings result
		/// is appended directly after the id with no separator added here.
		/// </summary>
		public async Task<RestResponse<DonationLevel>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>
			{
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			string uri = string.Format("ReferenceData/DonationLevels/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));

			return (await this.restClient.AtUrl(uri).Get<DonationLevel>());
		}

		/// <summary>
		/// Posts to the collection path, trailing slash included, and returns the server's
		/// DonationLevel as the typed response.
		/// </summary>
		public async Task<RestResponse<DonationLevel>> Create(DonationLevel data)
		{
			string uri = "ReferenceData/DonationLevels/";

			return (await this.restClient.AtUrl(uri).Post<DonationLevel, DonationLevel>(data));
		}

		/// <summary>
		/// The id goes only into the path, and data is sent as the PUT body.
		/// </summary>
		public async Task<RestResponse<DonationLevel>> Update(int id, DonationLevel data)
		{
			string uri = string.Format("ReferenceData/DonationLevels/{0}", id);

			return (await this.restClient.AtUrl(uri).Put<DonationLevel, DonationLevel>(data));
		}

		/// <summary>
		/// No body is sent, and the response is typed as NoResponse.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			string uri = string.Format("ReferenceData/DonationLevels/{0}", id);

			return (await this.restClient.AtUrl(uri).Delete());
		}
	}
}
#endregion

namespace Ralnetor.Service.Facade
{
	#region Batch Facade

		/// <summary>
		/// Builds one Request per call but never sends it. dependsOnRequests is stored exactly as
		/// given, which is null by default.
		/// </summary>
		public class DonationLevelsFacadeBatch
		{
			private IRestClient restClient;

			public DonationLevelsFacadeBatch(IRestClient restClient)
			{
				this.restClient = restClient;
			}

			public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
			{
				// Every Request built in this class starts with Id 0 and ContinueOnError false.
				// ReturnTypeString is the full name of the same contract type that the matching
				// DonationLevelsFacade method returns.
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.DonationLevels",
				};
				// GET requests carry no body.
				request.Content = null;
				Dictionary<string, object> parameters = new Dictionary<string, object>
				{
					{ "maintenanceMode", maintenanceMode },
				};
				if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
				// Unlike the direct facade, this URI is absolute. The base URL is joined to the
				// path with no separator, so it has to end in a slash. The query merge above
				// throws on a duplicate key, just as in the facade.
				request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/DonationLevels/" + QueryStringHelper.BuildQueryStrings(parameters);

				return request;
			}

			public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.DonationLevelSummaries",
				};
				request.Content = null;
				// Fixed absolute URI, with no query string.
				request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/DonationLevels/Summary";

				return request;
			}

			public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.DonationLevel",
				};
				request.Content = null;
				Dictionary<string, object> parameters = new Dictionary<string, object>
				{
					{ "maintenanceMode", maintenanceMode },
				};
				if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
				// For id 7 this gives the base URL, then "ReferenceData/DonationLevels/7", then
				// the query string.
				request.Uri = string.Format("{0}ReferenceData/DonationLevels/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters));

				return request;
			}

			public Request Create(DonationLevel data, DependsOnRequests dependsOnRequests = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "POST",
					ReturnTypeString = "Ralnetor.Service.Contract.DonationLevel",
				};
				// The DonationLevel itself is stored as Content; nothing here serializes it.
				request.Content = data;
				request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/DonationLevels/";

				return request;
			}

			public Request Update(int id, DonationLevel data, DependsOnRequests dependsOnRequests = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "PUT",
					ReturnTypeString = "Ralnetor.Service.Contract.DonationLevel",
				};
				request.Content = data;
				// Update and Delete use this same id path and differ only in verb and body.
				request.Uri = string.Format("{0}ReferenceData/DonationLevels/{1}", restClient.GetBaseUrl(), id);

				return request;
			}

			public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "DELETE",
					ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
				};
				request.Content = null;
				// Same target as Update, with no content and NoResponse as the return type.
				request.Uri = string.Format("{0}ReferenceData/DonationLevels/{1}", restClient.GetBaseUrl(), id);

				return request;
			}
		}
	#endregion
}
