/*
 * Calls the batch-maintenance endpoints of a REST service through the injected client. It can
 * fetch one batch by id, list active batches with an optional includeControlled filter, or create
 * a batch by POSTing it and reading a Batch back. Each method builds a relative path, calls AtUrl
 * and awaits the typed call for its verb. No state is kept between calls.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
	public class BatchMaintenanceFacade
	{
		private IRestClient restClient;

		public BatchMaintenanceFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///Retrieves the specified batch.
		///</summary>
		public async Task<RestResponse<Batch>> Get(System.Int32 batchId)
		{
			string uri = string.Format("Finance/BatchMaintenance/{0}",batchId);
			
			return await restClient.AtUrl(uri)
						   .Get<Batch>();
		}

		///<summary>
		///Retrieves Active Batches.
		///</summary>
		public async Task<RestResponse<Batches>> Active(System.Boolean? includeControlled = null)
		{
    		Dictionary<string, object> parameters = new Dictionary<string, object>()
			{
				 {"includeControlled",includeControlled}
			}
;
			// The path ends in a slash before the query string is appended.
			string uri = "Finance/BatchMaintenance/Active/" + QueryStringHelper.BuildQueryStrings(parameters);
			
			return await restClient.AtUrl(uri)
						   .Get<Batches>();
		}

		///<summary>
		///Creates a new batch.
		///</summary>
		public async Task<RestResponse<Batch>> Create(Batch batch)
		{
			// The same collection path is used for creation, with the Batch sent as the body.
			string uri = "Finance/BatchMaintenance/";
			
			return await restClient.AtUrl(uri)
						   .Post<Batch,Batch>(batch);
		}
	}
}
