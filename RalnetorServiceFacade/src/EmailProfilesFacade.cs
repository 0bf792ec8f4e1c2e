/*
 * Reaches the ReferenceData/EmailProfiles endpoints in two ways. EmailProfilesFacade awaits each
 * HTTP call through the injected IRestClient and hands back the typed RestResponse.
 * EmailProfilesFacadeBatch builds matching Request descriptions with absolute URIs and returns
 * them unsent. GetAll and Get in both classes put filter ("readwrite" by default) and
 * maintenanceMode (false by default) in the query, then append any caller-supplied pairs. The
 * injected client is the only state, and no method depends on another having run first.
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
	/// Each method builds a relative path, picks a verb on AtUrl and awaits the result.
	/// </summary>
	public class EmailProfilesFacade
	{	
		/// <summary>
		/// Assigned once in the constructor and never checked, so a null client fails with
		/// NullReferenceException at the first call.
		/// </summary>
		private IRestClient restClient;

		public EmailProfilesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		/// <summary>
		/// With defaults, the query carries filter "readwrite" and maintenanceMode false, and
		/// queryParameters can only add to these.
		/// </summary>
		public async Task<RestResponse<EmailProfiles>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};
			// Duplicate keys are not overridden. If queryParameters repeats "filter" or
			// "maintenanceMode", ToDictionary throws ArgumentException and nothing is sent.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			string uri = ("ReferenceData/EmailProfiles/" + QueryStringHelper.BuildQueryStrings(parameters));

			return (await this.restClient.AtUrl(uri).Get<EmailProfiles>());
		}

		/// <summary>
		/// Takes no parameters, so the Summary route is fetched with no query string.
		/// </summary>
		public async Task<RestResponse<EmailProfileSummaries>> GetSummaries()
		{
			string uri = "ReferenceData/EmailProfiles/Summary";

			return (await this.restClient.AtUrl(uri).Get<EmailProfileSummaries>());
		}

		/// <summary>
		/// For id 3 with defaults, the path is "ReferenceData/EmailProfiles/3" with the query
		/// string appended directly after the id.
		/// </summary>
		public async Task<RestResponse<EmailProfile>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>
			{
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode },
			};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			string uri = string.Format("ReferenceData/EmailProfiles/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));

			return (await this.restClient.AtUrl(uri).Get<EmailProfile>());
		}

		/// <summary>
		/// POST to the collection path, with the created EmailProfile typed as the response.
		/// </summary>
		public async Task<RestResponse<EmailProfile>> Create(EmailProfile data)
		{
			string uri = "ReferenceData/EmailProfiles/";

			return (await this.restClient.AtUrl(uri).Post<EmailProfile, EmailProfile>(data));
		}

		/// <summary>
		/// The id selects the path only, and the EmailProfile is the PUT body.
		/// </summary>
		public async Task<RestResponse<EmailProfile>> Update(int id, EmailProfile data)
		{
			string uri = string.Format("ReferenceData/EmailProfiles/{0}", id);

			return (await this.restClient.AtUrl(uri).Put<EmailProfile, EmailProfile>(data));
		}

		/// <summary>
		/// DELETE with no body; the result is typed NoResponse.
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id)
		{
			string uri = string.Format("ReferenceData/EmailProfiles/{0}", id);

			return (await this.restClient.AtUrl(uri).Delete());
		}
	}
}
#endregion

namespace Ralnetor.Service.Facade
{
	#region Batch Facade

		/// <summary>
		/// Builds Request objects only, so nothing here contacts the server. dependsOnRequests is
		/// stored unchanged.
		/// </summary>
		public class EmailProfilesFacadeBatch
		{
			private IRestClient restClient;

			public EmailProfilesFacadeBatch(IRestClient restClient)
			{
				this.restClient = restClient;
			}

			public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
			{
				// Fixed values are Id 0 and ContinueOnError false. ReturnTypeString holds the full
				// name of the contract type that the matching EmailProfilesFacade method returns.
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.EmailProfiles",
				};
				// A GET has no content.
				request.Content = null;
				Dictionary<string, object> parameters = new Dictionary<string, object>
				{
					{ "filter", filter },
					{ "maintenanceMode", maintenanceMode },
				};
				if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
				// The base URL and path are joined with no separator, so GetBaseUrl must end in a
				// slash.
				request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/EmailProfiles/" + QueryStringHelper.BuildQueryStrings(parameters);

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
					ReturnTypeString = "Ralnetor.Service.Contract.EmailProfileSummaries",
				};
				request.Content = null;
				// The summary URI has no query string.
				request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/EmailProfiles/Summary";

				return request;
			}

			public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "GET",
					ReturnTypeString = "Ralnetor.Service.Contract.EmailProfile",
				};
				request.Content = null;
				Dictionary<string, object> parameters = new Dictionary<string, object>
				{
					{ "filter", filter },
					{ "maintenanceMode", maintenanceMode },
				};
				// Same merge rule as GetAll: a repeated key throws rather than overriding.
				if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
				// With id 3 the URI is the base URL, then "ReferenceData/EmailProfiles/3", then
				// the query string.
				request.Uri = string.Format("{0}ReferenceData/EmailProfiles/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(parameters));

				return request;
			}

			public Request Create(EmailProfile data, DependsOnRequests dependsOnRequests = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "POST",
					ReturnTypeString = "Ralnetor.Service.Contract.EmailProfile",
				};
				// The EmailProfile object becomes Content as it is.
				request.Content = data;
				request.Uri = this.restClient.GetBaseUrl() + "ReferenceData/EmailProfiles/";

				return request;
			}

			public Request Update(int id, EmailProfile data, DependsOnRequests dependsOnRequests = null)
			{
				Request request = new Request
				{
					DependsOnRequests = dependsOnRequests,
					Id = 0,
					ContinueOnError =  false,
					HttpMethod = "PUT",
					ReturnTypeString = "Ralnetor.Service.Contract.EmailProfile",
				};
				request.Content = data;
				// PUT to the id's path, with data as content.
				request.Uri = string.Format("{0}ReferenceData/EmailProfiles/{1}", restClient.GetBaseUrl(), id);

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
				// Same path as Update, with no content and NoResponse as the return type.
				request.Uri = string.Format("{0}ReferenceData/EmailProfiles/{1}", restClient.GetBaseUrl(), id);

				return request;
			}
		}
	#endregion
}
