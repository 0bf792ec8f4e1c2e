using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade {
    /// <summary>
    /// Batch counterpart of TemplateTypesFacade. Each method returns an unsent Request whose URI
    /// already includes the base address.
    /// </summary>
    public class TemplateTypesFacadeBatch {
        private IRestClient restClient;

        public TemplateTypesFacadeBatch(IRestClient restClient)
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
        ///<return_type>
        ///Ralnetor.Service.Contract.TemplateTypes
        ///</return_type>
        ///<http_method>
        /// GET
        /// </http_method>
        public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            // Id 0 and ContinueOnError false are fixed defaults. Callers adjust them on the
            // returned request when the batch needs otherwise.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.TemplateTypes",

            };

            // A GET has no body.
            request.Content =  null ;

            // Only maintenanceMode is sent by default. Any other filter has to come through
            // queryParameters.
            var queryInputs = new Dictionary<string, object> { 
                    {"maintenanceMode", maintenanceMode },
                };

            if(queryParameters != null) 
            { 
                // ToDictionary rejects repeated keys, so queryParameters must not repeat
                // "maintenanceMode".
                queryInputs = queryInputs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); 
            }
            

            // This must produce the same path as the direct GetAll, with the base URL added in
            // front.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/TemplateTypes/" + QueryStringHelper.BuildQueryStrings(queryInputs);

            return request;
        }
        ///<return_type>
        ///Ralnetor.Service.Contract.TemplateTypeSummaries
        ///</return_type>
        ///<http_method>
        /// GET
        /// </http_method>
        public Ralnetor.Service.Contract.Request GetSummaries(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // A fixed URI with no query string, since summaries take no inputs.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.TemplateTypeSummaries",

            };

            request.Content =  null ;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/TemplateTypes/Summary";

            return request;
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
        ///<return_type>
        ///Ralnetor.Service.Contract.TemplateType
        ///</return_type>
        ///<http_method>
        /// GET
        /// </http_method>
        public Ralnetor.Service.Contract.Request Get(int id, bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            // The same shape as GetAll, with the id inserted into the path.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.TemplateType",

            };

            request.Content =  null ;

            var queryInputs = new Dictionary<string, object> { 
                    {"maintenanceMode", maintenanceMode },
                };

            if(queryParameters != null) 
            { 
                // Throws ArgumentException if "maintenanceMode" also appears in queryParameters.
                queryInputs = queryInputs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); 
            }
            

            // For id 7 the URI is base + "ReferenceData/TemplateTypes/7" + query, with no slash
            // between id and query.
            request.Uri = string.Format("{0}ReferenceData/TemplateTypes/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(queryInputs));

            return request;
        }
    }
}
