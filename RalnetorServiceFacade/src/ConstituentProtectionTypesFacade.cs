/*
 * Sends create, read, update and delete calls for constituent protection types through an injected
 * IRestClient and returns the awaited RestResponse for each. Every method builds a path relative
 * to ReferenceData/ConstituentProtectionTypes/, passes it to AtUrl, then calls the matching verb.
 * The client is the only shared state. GetAll and Get start a query dictionary holding filter and
 * maintenanceMode, merge any caller entries into it, and let QueryStringHelper turn it into query
 * text.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class ConstituentProtectionTypesFacade
    {
        /// <summary>
        /// Assigned only in the constructor and used by every method to reach the service.
        /// </summary>
        private IRestClient restClient;

        public ConstituentProtectionTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentProtectionTypes>> GetAll(string filter = @"readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // The defaults give filter=readwrite and maintenanceMode=false. A null maintenanceMode
            // is still added under its key, with a null value.
            var parameters = new Dictionary<string, object>() { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            // Concat puts the two fixed entries first. ToDictionary throws an ArgumentException if
            // queryParameters also contains filter or maintenanceMode, because the key would
            // repeat. With null queryParameters, only the fixed pair is used.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
             
            // The path is relative, and the query text follows straight after the trailing slash.
            var uri = "ReferenceData/ConstituentProtectionTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentProtectionTypes>();
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentProtectionTypeSummaries>> GetSummaries()
        {
            var uri = string.Format(@"ReferenceData/ConstituentProtectionTypes/Summary");
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentProtectionTypeSummaries>();
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentProtectionType>> Get(int id, string filter = @"readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>() { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
             
            // The query text follows the id with nothing between them. Id 7 gives
            // ReferenceData/ConstituentProtectionTypes/7 followed by the helper's output.
            var uri = string.Format("ReferenceData/ConstituentProtectionTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentProtectionType>();
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentProtectionType>> Create(Ralnetor.Service.Contract.ConstituentProtectionType data)
        {
            var uri = string.Format(@"ReferenceData/ConstituentProtectionTypes/");
            // The same contract type is the request body and the expected response.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ConstituentProtectionType, Ralnetor.Service.Contract.ConstituentProtectionType>(data);
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentProtectionType>> Update(int id, Ralnetor.Service.Contract.ConstituentProtectionType data)
        {
            var uri = string.Format("ReferenceData/ConstituentProtectionTypes/{0}", id);
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ConstituentProtectionType, Ralnetor.Service.Contract.ConstituentProtectionType>(data);
        }

        public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = string.Format("ReferenceData/ConstituentProtectionTypes/{0}", id);
            // No body is decoded, so the result is typed as NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
