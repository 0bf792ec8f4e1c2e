/*
 * Sends plan-worker requests at once through the injected IRestClient and returns the client's
 * awaited typed response. Each method forms a path relative to the client, selects it with AtUrl,
 * then calls the verb method. The type arguments of that call name the body sent and the contract
 * type expected back. Nothing is kept between calls except the client reference.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class PlanWorkersFacade
	{
		private IRestClient restClient;
		
		public PlanWorkersFacade(IRestClient restClient)
		{ 
			this.restClient = restClient;
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.PlanWorkers>> GetAll(int? planId = null)
		{
			// planId goes into the query dictionary even when it is null; how a null entry is
			// rendered is left to QueryStringHelper.
			var parameters = new Dictionary<string, object>
							 {
							 	{"planId", planId}
							 };
			string uri = "Finance/PlanWorkers/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PlanWorkers>();
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.PlanWorker>> Get(int planWorkerId)
		{
			string uri = string.Format("Finance/PlanWorkers/{0}", planWorkerId);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PlanWorker>();
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.PlanWorker>> Create(Ralnetor.Service.Contract.PlanWorker planWorker)
		{
			// string.Format with no placeholders returns this literal unchanged. The trailing
			// slash matches the collection path GetAll uses.
			string uri = string.Format("Finance/PlanWorkers/");
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PlanWorker, Ralnetor.Service.Contract.PlanWorker>(planWorker);
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.PlanWorker>> Update(int planWorkerId, Ralnetor.Service.Contract.PlanWorker planWorker)
		{
			string uri = string.Format("Finance/PlanWorkers/{0}", planWorkerId);
			// Put's first type argument is the body sent and the second is the type the reply is
			// read as; both are PlanWorker here.
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.PlanWorker, Ralnetor.Service.Contract.PlanWorker>(planWorker);
		}
		
		public async Task<RestResponse<NoResponse>> Delete(int planWorkerId)
		{
			string uri = string.Format("Finance/PlanWorkers/{0}", planWorkerId);
			// Delete names no type arguments, and its result is typed as NoResponse.
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
