/*
 * Sends create, read, update and delete calls for constituent types through an injected
 * IRestClient and returns the awaited RestResponse. Each method builds a path relative to
 * ReferenceData/ConstituentTypes/, passes it to AtUrl, and calls the matching verb. Unlike the
 * other reference data facades, GetAll and Get take no filter. Their query dictionary starts with
 * maintenanceMode alone, and any caller entries are merged into it.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class ConstituentTypesFacade
    {
        /// <summary>
        /// Assigned only in the constructor and shared by every method.
        /// </summary>
        private IRestClient restClient;

        public ConstituentTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentTypes>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // maintenanceMode defaults to false. A null value is still added under its key.
            var parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            // ToDictionary throws an ArgumentException if queryParameters also contains
            // maintenanceMode. A filter key can be passed here without a clash, since none is
            // added by default.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
             
            // The query text follows the trailing slash of the relative path.
            var uri = "ReferenceData/ConstituentTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentTypes>();
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentTypeSummaries>> GetSummaries()
        {
            var uri = string.Format(@"ReferenceData/ConstituentTypes/Summary");
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentTypeSummaries>();
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentType>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>() { { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
             
            // Id 12 gives ReferenceData/ConstituentTypes/12 immediately followed by the query
            // text.
            var uri = string.Format("ReferenceData/ConstituentTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentType>();
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentType>> Create(Ralnetor.Service.Contract.ConstituentType data)
        {
            var uri = string.Format(@"ReferenceData/ConstituentTypes/");
            // The same contract type is posted and expected back.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ConstituentType, Ralnetor.Service.Contract.ConstituentType>(data);
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentType>> Update(int id, Ralnetor.Service.Contract.ConstituentType data)
        {
            var uri = string.Format("ReferenceData/ConstituentTypes/{0}", id);
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ConstituentType, Ralnetor.Service.Contract.ConstituentType>(data);
        }

        public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = string.Format("ReferenceData/ConstituentTypes/{0}", id);
            // Delete decodes no body, so the result is typed as NoResponse.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
