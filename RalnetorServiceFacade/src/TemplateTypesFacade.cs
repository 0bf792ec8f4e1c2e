using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade {
    /// <summary>
    /// Calls the template type endpoints directly and awaits each response. Only read operations
    /// are offered here.
    /// </summary>
    public class TemplateTypesFacade {
        private IRestClient restClient;

        /// <summary>
        /// URIs passed to AtUrl here are relative, so the client must supply the base address.
        /// </summary>
        public TemplateTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        ///<summary>
        /// Get all of the template types. Maintenance mode functionality
        /// has replaced 'all' which is now deprecated. By default, 'readwrite' items are
        /// returned. To get template types from the deprecated tables, specify filter=static. 
        /// 
        /// Required permissions:
        /// 	Ticketing: Maintenance General - General Utilities, Performance/Bio Templates
        ///</summary>
        ///<param name="maintenanceMode">When set to true, then static list management tables are used to retrieve records
        /// 
        /// </param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.TemplateTypes>> GetAll(bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            // maintenanceMode is always sent, false by default. It is sent even when null, because
            // the key is added whatever the value.
            var parameters = new Dictionary<string, object> { 
                    {"maintenanceMode", maintenanceMode },
                };

            // ToDictionary throws ArgumentException if queryParameters also holds
            // "maintenanceMode". Set that value only through the argument.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            

            // The relative path ends in a slash before the query string, matching the batch form
            // of this request.
            var uri = "ReferenceData/TemplateTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TemplateTypes>();

        }
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.TemplateTypeSummaries>> GetSummaries() 
        { 
            var uri = "ReferenceData/TemplateTypes/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TemplateTypeSummaries>();

        }
        ///<summary>
        /// Get a template type by its identifier. Maintenance mode functionality
        /// has replaced 'all' which is now deprecated. By default/under maintenance mode, 'active' items are
        /// returned. To get a template type from the deprecated tables through maintenance mode, specify filter=static. 
        /// 
        /// Required permissions:
        /// 	Ticketing: Maintenance General - General Utilities, Performance/Bio Templates
        ///</summary>
        ///<param name="id">the record identifier/primary key
        /// 
        /// </param>
        ///<param name="maintenanceMode">When set to true, then static list management tables are used to retrieve records
        /// 
        /// </param>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.TemplateType>> Get(int id, bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            // The key is added even when maintenanceMode is null.
            var parameters = new Dictionary<string, object> { 
                    {"maintenanceMode", maintenanceMode },
                };

            // A repeated "maintenanceMode" key in queryParameters throws here.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            

            // For id 7 the path is "ReferenceData/TemplateTypes/7" followed directly by the query
            // string.
            var uri = string.Format("ReferenceData/TemplateTypes/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TemplateType>();

        }
    }
}
