/*
 * Sends create, read, update and delete calls for constituent type affiliates through an injected
 * IRestClient and returns the awaited RestResponse. Each method builds a path relative to
 * ReferenceData/ConstituentTypeAffiliates/, hands it to AtUrl, and calls the matching verb. GetAll
 * and Get merge filter, maintenanceMode and any caller entries into one dictionary that
 * QueryStringHelper turns into query text. The client field is the only state the methods share.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade
{
    public class ConstituentTypeAffiliatesFacade
    {
        /// <summary>
        /// Assigned only in the constructor. Every call goes through it.
        /// </summary>
        private IRestClient restClient;

        public ConstituentTypeAffiliatesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentTypeAffiliates>> GetAll(string filter = @"readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        {
            // Here maintenanceMode is a nullable bool defaulting to false. Get declares it as text
            // instead.
            var parameters = new Dictionary<string, object>() { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            // The fixed keys come first. If queryParameters repeats filter or maintenanceMode,
            // ToDictionary throws an ArgumentException, so callers can add keys but cannot
            // override these two.
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
             
            // The relative path ends in a slash, and the query text follows it directly.
            var uri = "ReferenceData/ConstituentTypeAffiliates/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentTypeAffiliates>();
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentTypeAffiliateSummaries>> GetSummaries()
        {
            var uri = string.Format(@"ReferenceData/ConstituentTypeAffiliates/Summary");
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentTypeAffiliateSummaries>();
        }

        /// <summary>
        /// maintenanceMode is a string defaulting to "false". It goes into the dictionary as given,
        /// with no parsing or checking.
        /// </summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentTypeAffiliate>> Get(int id, string filter = @"readwrite", string maintenanceMode = @"false", Dictionary<string, object> queryParameters = null)
        {
            var parameters = new Dictionary<string, object>() { { "filter", filter }, { "maintenanceMode", maintenanceMode } };
            if (queryParameters != null)
                parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
             
            // Id 3 gives ReferenceData/ConstituentTypeAffiliates/3 immediately followed by the
            // helper's output.
            var uri = string.Format("ReferenceData/ConstituentTypeAffiliates/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ConstituentTypeAffiliate>();
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentTypeAffiliate>> Create(Ralnetor.Service.Contract.ConstituentTypeAffiliate data)
        {
            var uri = string.Format(@"ReferenceData/ConstituentTypeAffiliates/");
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ConstituentTypeAffiliate, Ralnetor.Service.Contract.ConstituentTypeAffiliate>(data);
        }

        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.ConstituentTypeAffiliate>> Update(int id, Ralnetor.Service.Contract.ConstituentTypeAffiliate data)
        {
            var uri = string.Format("ReferenceData/ConstituentTypeAffiliates/{0}", id);
            // The updated entity is sent as the body, and the same type is expected back.
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ConstituentTypeAffiliate, Ralnetor.Service.Contract.ConstituentTypeAffiliate>(data);
        }

        public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id)
        {
            var uri = string.Format("ReferenceData/ConstituentTypeAffiliates/{0}", id);
            // Delete decodes no body and reports a NoResponse result.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
