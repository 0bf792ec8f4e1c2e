/*
 * Fetches batch type details for a user group with a single GET. The userGroup argument, empty by
 * default, goes into the parameter dictionary. QueryStringHelper turns that dictionary into a
 * query string, which is appended to the relative path before the client sends the request.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class BatchTypeUserGroupFacade
	{
		private IRestClient restClient;

		public BatchTypeUserGroupFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///GET Batch Type Details By User Group.
		///</summary>
		public async Task<RestResponse<BatchTypeUserGroups>> GetAll(System.String userGroup = "")
		{
    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"userGroup",userGroup}
			}
;
			string uri = "Finance/BatchTypeUserGroups/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			return await restClient.AtUrl(uri)
						   .Get<BatchTypeUserGroups>();
		}
	}
}
