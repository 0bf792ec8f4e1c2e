/*
 * Wraps two appeal read endpoints of a REST service. Each method builds a relative path, adds a
 * query string from its arguments where it has any, passes the path to the injected client's AtUrl
 * and awaits the typed GET. The class holds no state other than that client.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class AppealsFacade
	{
		private IRestClient restClient;

		public AppealsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///Retrieve Appeal summaries.
		///</summary>
		public async Task<RestResponse<AppealSummaries>> GetSummaries(System.Boolean? activeOnly = null)
		{
    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"activeOnly",activeOnly}
			}
;
			// Unlike the batch builders, this path is relative and has no GetBaseUrl prefix.
			string uri = "Finance/Appeals/Summary" + QueryStringHelper.BuildQueryStrings(parameters);
			
			return await restClient.AtUrl(uri)
						   .Get<AppealSummaries>();
		}

		///<summary>
		///Retrieve Appeal object from provided Appeal ID.
		///</summary>
		public async Task<RestResponse<Appeal>> Get(System.Int32 appealId)
		{
			string uri = string.Format("Finance/Appeals/{0}",appealId);
			
			return await restClient.AtUrl(uri)
						   .Get<Appeal>();
		}
	}
}
