/*
 * Wraps the CRM/WebLogins REST endpoints as typed async calls. These cover listing by constituent,
 * lookup by email and login type, single-record create, read, update and delete, and reading a
 * login's credentials. Each method builds a relative path and awaits the matching verb on
 * restClient.AtUrl. The injected client is the only shared state.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class WebLoginsFacade
	{
		private IRestClient restClient;

		public WebLoginsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public async Task<RestResponse<WebLogins>> GetAll(int constituentId, bool? includeAffiliations = null, bool? primaryOnly = null)
		{
			var parameters = new Dictionary<string, object>
			{
				{ "constituentId" , constituentId },
				{ "includeAffiliations" , includeAffiliations },
				{ "primaryOnly" , primaryOnly },
			};
			var uri = $"CRM/WebLogins/{parameters.BuildQueryStrings()}";
			return await restClient.AtUrl(uri).Get<WebLogins>();
		}

		/// <summary>
		/// Both arguments are required and go into the query string. Here the suffix is appended
		/// directly after Search, with no slash in between.
		/// </summary>
		public async Task<RestResponse<WebLogins>> Search(string emailAddress, int loginTypeId)
		{
			var parameters = new Dictionary<string, object>
			{
				{ "emailAddress" , emailAddress },
				{ "loginTypeId" , loginTypeId },
			};
			var uri = $"CRM/WebLogins/Search{parameters.BuildQueryStrings()}";
			return await restClient.AtUrl(uri).Get<WebLogins>();
		}

		public async Task<RestResponse<WebLogin>> Get(int webLoginId)
		{
			var uri = $"CRM/WebLogins/{webLoginId}";
			return await restClient.AtUrl(uri).Get<WebLogin>();
		}

		public async Task<RestResponse<WebLogin>> Create(WebLogin login)
		{
			var uri = $"CRM/WebLogins/";
			return await restClient.AtUrl(uri).Post<WebLogin, WebLogin>(login);
		}

		/// <summary>
		/// The id sits only in the path, and login is sent as the body without any comparison of
		/// ids.
		/// </summary>
		public async Task<RestResponse<WebLogin>> Update(int loginId, WebLogin login)
		{
			var uri = $"CRM/WebLogins/{loginId}";
			return await restClient.AtUrl(uri).Put<WebLogin, WebLogin>(login);
		}

		public async Task<RestResponse<NoResponse>> Delete(int loginId)
		{
			var uri = $"CRM/WebLogins/{loginId}";
			return await restClient.AtUrl(uri).Delete();
		}

		/// <summary>
		/// Reads the LoginCredentials sub-resource under one login as a LoginCredentials object.
		/// </summary>
		public async Task<RestResponse<LoginCredentials>> GetLoginCredentials(int loginId)
		{
			var uri = $"CRM/WebLogins/{loginId}/LoginCredentials";
			return await restClient.AtUrl(uri).Get<LoginCredentials>();
		}
	}
}
