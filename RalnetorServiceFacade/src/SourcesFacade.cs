/*
 * Performs source reads at once through the injected IRestClient: summaries filtered by appeal ids
 * and activity, one source by id, and the web-expiring list. Each awaits a typed GET and returns
 * the client's response unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class SourcesFacade
	{
		private IRestClient restClient;
		
		public SourcesFacade(IRestClient restClient)
		{ 
			this.restClient = restClient;
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.SourceSummaries>> GetSummaries(string appealIds = "", bool? activeOnly = null)
		{
			// appealIds is a single string value and is handed to the query helper as given.
			var parameters = new Dictionary<string, object>
							 {
							 	{"appealIds", appealIds},
							 	{"activeOnly", activeOnly}
							 };
			string uri = "Finance/Sources/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SourceSummaries>();
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.Source>> Get(int sourceId)
		{
			// For sourceId 9 the relative path is "Finance/Sources/9".
			string uri = string.Format("Finance/Sources/{0}", sourceId);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Source>();
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.WebExpiringResponse>> GetWebExpiring()
		{
			// GetWebExpiring takes no arguments, and its path has no trailing slash.
			string uri = string.Format("Finance/Sources/WebExpiring");
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.WebExpiringResponse>();
		}
	}
}
