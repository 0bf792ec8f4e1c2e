/*
 * Wraps the bulk copy set endpoints under TXN/BulkCopySets/: plain create, read, update and delete
 * on whole sets, a summary listing, and per-set actions reached as sub-paths of a set id. Each
 * method builds a path relative to the client's base, picks the verb, and awaits the typed
 * RestResponse from the shared client.
 */
using Ralnetor.Service.Contract;
using System;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	public class BulkCopySetsFacade
	{
		private IRestClient restClient;

		public BulkCopySetsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		public async Task<RestResponse<BulkCopySets>> GetAll()
		{
            var uri = $"TXN/BulkCopySets/";
            return await restClient.AtUrl(uri)
                .Get<BulkCopySets>();
		}
		public async Task<RestResponse<BulkCopySetSummaries>> GetSummaries()
		{
            // Summary sits at the same path level as an id, as in TXN/BulkCopySets/Summary versus
            // TXN/BulkCopySets/12; an int id can never render as that text.
            var uri = $"TXN/BulkCopySets/Summary";
            return await restClient.AtUrl(uri)
                .Get<BulkCopySetSummaries>();
		}
		public async Task<RestResponse<BulkCopySet>> Get(int bulkCopySetId)
		{
            var uri = $"TXN/BulkCopySets/{bulkCopySetId}";
            return await restClient.AtUrl(uri)
                .Get<BulkCopySet>();
		}
		
		
		public async Task<RestResponse<BulkCopySet>> Create(BulkCopySet bulkCopySet)
		{
            var uri = $"TXN/BulkCopySets/";
            return await restClient.AtUrl(uri)
                .Post<BulkCopySet, BulkCopySet>(bulkCopySet);
		}
		public async Task<RestResponse<BulkCopySet>> Update(int bulkCopySetId, BulkCopySet bulkCopySet)
		{
            var uri = $"TXN/BulkCopySets/{bulkCopySetId}";
            return await restClient.AtUrl(uri)
                .Put<BulkCopySet, BulkCopySet>(bulkCopySet);
		}
		public async Task<RestResponse<NoResponse>> Delete(int bulkCopySetId)
		{
            var uri = $"TXN/BulkCopySets/{bulkCopySetId}";
            return await restClient.AtUrl(uri)
                .Delete();
		}
		public async Task<RestResponse<NoResponse>> DeleteExclusions(int bulkCopySetId)
		{
            // Uses DELETE on the set's DeleteExclusions sub-path, e.g.
            // TXN/BulkCopySets/12/DeleteExclusions, which is a different target from Delete, whose
            // path is the set itself.
            var uri = $"TXN/BulkCopySets/{bulkCopySetId}/DeleteExclusions";
            return await restClient.AtUrl(uri)
                .Delete();
		}
		public async Task<RestResponse<BulkDailyCopyExclusions>> ReplaceExclusions(int bulkCopySetId, BulkDailyCopyExclusions bulkDailyCopyExclusions)
		{
            // Sends the whole exclusion list by POST, not PUT, and reads the reply as the same
            // BulkDailyCopyExclusions type.
            var uri = $"TXN/BulkCopySets/{bulkCopySetId}/ReplaceExclusions";
            return await restClient.AtUrl(uri)
                .Post<BulkDailyCopyExclusions, BulkDailyCopyExclusions>(bulkDailyCopyExclusions);
		}
		public async Task<RestResponse<NoResponse>> CopyDay(int bulkCopySetId, BulkCopyDayRequest bulkCopyDayRequest)
		{
            var uri = $"TXN/BulkCopySets/{bulkCopySetId}/CopyDay";
            // Names NoResponse as the reply type, so no typed payload is read back from a day
            // copy.
            return await restClient.AtUrl(uri)
                .Post<BulkCopyDayRequest, NoResponse>(bulkCopyDayRequest);
		}
		public async Task<RestResponse<BulkCopyDayForCopy>> GetDayForCopy(int bulkCopySetId)
		{
            var uri = $"TXN/BulkCopySets/{bulkCopySetId}/GetDayForCopy";
            return await restClient.AtUrl(uri)
                .Get<BulkCopyDayForCopy>();
		}
		public async Task<RestResponse<PerformanceSummary>> CopyEvent(int bulkCopySetId, BulkCopyEventRequest bulkCopyEventRequest)
		{
            var uri = $"TXN/BulkCopySets/{bulkCopySetId}/CopyEvent";
            // Unlike CopyDay, the reply to an event copy is read as a PerformanceSummary.
            return await restClient.AtUrl(uri)
                .Post<BulkCopyEventRequest, PerformanceSummary>(bulkCopyEventRequest);
		}
	}
}
