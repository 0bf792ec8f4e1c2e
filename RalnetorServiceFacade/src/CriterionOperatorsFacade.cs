/*
 * Sends read requests for CriterionOperators reference data through the injected IRestClient,
 * using relative paths given to AtUrl. The class offers GetAll, GetSummaries and Get, with no
 * create, update or delete operations. GetAll and Get merge a maintenanceMode flag with optional
 * caller query parameters.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class CriterionOperatorsFacade
    {
        private IRestClient restClient;

        public CriterionOperatorsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.CriterionOperators>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
			// The key is exactly "maintenanceMode", and the flag defaults to false.
			var parameters = new Dictionary<string, object>{{nameof(maintenanceMode), maintenanceMode },};
			// ToDictionary throws ArgumentException if queryParameters repeats "maintenanceMode".
			if (queryParameters != null)
			parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            string uri = string.Format("ReferenceData/CriterionOperators/") + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.CriterionOperators>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.CriterionOperatorSummaries>> GetSummaries()
        {
            // Summary takes no query parameters at all.
            string uri = string.Format("ReferenceData/CriterionOperators/Summary");
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.CriterionOperatorSummaries>();
        }

        public async Task<RestResponse<Ralnetor.Service.Contract.CriterionOperator>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
			var parameters = new Dictionary<string, object>{{nameof(maintenanceMode), maintenanceMode },};
			if (queryParameters != null)
			parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Id 2 gives "ReferenceData/CriterionOperators/2" with the query text appended
            // immediately after.
            string uri = string.Format("ReferenceData/CriterionOperators/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.CriterionOperator>();
        }
    }
}
