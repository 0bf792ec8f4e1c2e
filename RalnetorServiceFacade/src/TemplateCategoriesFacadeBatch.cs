using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade {
    /// <summary>
    /// Builds request descriptions for template categories without sending them, so several can go
    /// to the service together as one batch. Each method only fills in a Request object; no call
    /// reaches the service here.
    /// </summary>
    public class TemplateCategoriesFacadeBatch {
        private IRestClient restClient;

        /// <summary>
        /// The client is kept only so each request can carry the absolute base URL. It is never
        /// used here to send anything.
        /// </summary>
        public TemplateCategoriesFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        ///<summary>
        /// Get all of the template categories. Maintenance mode functionality
        /// has replaced 'all' which is now deprecated. By default, 'readwrite' items are
        /// returned. To get template categories from the deprecated tables, specify filter=static. 
        /// 
        /// Required permissions:
        /// 	none
        ///</summary>
        ///<param name="filter">Retrieves only non deprecated, non private, and  (readwrite or readonly or 
        /// writeonly) records by default.   Use 'static' to retrieve the deprecated static records.
        /// 
        /// </param>
        ///<param name="maintenanceMode">When set to true, then static list management tables are used to retrieve records
        /// 
        /// </param>
        ///<return_type>
        ///Ralnetor.Service.Contract.TemplateCategories
        ///</return_type>
        ///<http_method>
        /// GET
        /// </http_method>
        public Ralnetor.Service.Contract.Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            // Every request starts with Id 0 and ContinueOnError false. Callers that need distinct
            // ids, or want the batch to go on after this request fails, must change these fields
            // on the returned object.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.TemplateCategories",

            };

            // A GET carries no body, so Content stays null and only the query string carries
            // input.
            request.Content =  null ;

            // The named arguments always go into the query, even at their defaults. With no
            // arguments the query therefore still holds filter=readwrite and
            // maintenanceMode=false.
            var queryInputs = new Dictionary<string, object> { 
                    {"filter", filter },
                    {"maintenanceMode", maintenanceMode },
                };

            if(queryParameters != null) 
            { 
                // Concat followed by ToDictionary throws ArgumentException on a repeated key.
                // queryParameters must not contain "filter" or "maintenanceMode"; pass those
                // through the named arguments instead.
                queryInputs = queryInputs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); 
            }
            

            // The base URL is prepended here because a batched request must hold its full address.
            // The direct facades pass only the relative path to AtUrl. The trailing slash comes
            // before the query string, so the result looks like base +
            // "ReferenceData/TemplateCategories/" + query.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/TemplateCategories/" + QueryStringHelper.BuildQueryStrings(queryInputs);

            return request;
        }
        ///<return_type>
        ///Ralnetor.Service.Contract.TemplateCategorySummaries
        ///</return_type>
        ///<http_method>
        /// GET
        /// </http_method>
        public Ralnetor.Service.Contract.Request GetSummaries(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // Summaries take no query inputs, so the URI is fixed apart from the base URL.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.TemplateCategorySummaries",

            };

            request.Content =  null ;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/TemplateCategories/Summary";

            return request;
        }
        ///<summary>
        /// Get a template by its identifier. Maintenance mode functionality
        /// has replaced 'all' which is now deprecated. By default/under maintenance mode, 'active' items are
        /// returned. To get a template category from the deprecated tables through maintenance mode, specify filter=static. 
        /// 
        /// Required permissions:
        /// 	none
        ///</summary>
        ///<param name="id">the record identifier/primary key
        /// 
        /// </param>
        ///<param name="filter">Retrieves only non deprecated, non private, and  (readwrite or readonly or 
        /// writeonly) records by default.   Use 'static' to retrieve the deprecated static records.
        /// 
        /// </param>
        ///<param name="maintenanceMode">When set to true, then static list management tables are used to retrieve records
        /// 
        /// </param>
        ///<return_type>
        ///Ralnetor.Service.Contract.TemplateCategory
        ///</return_type>
        ///<http_method>
        /// GET
        /// </http_method>
        public Ralnetor.Service.Contract.Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            // The request is identical to GetAll's apart from the return type and the id in the
            // path.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.TemplateCategory",

            };

            request.Content =  null ;

            var queryInputs = new Dictionary<string, object> { 
                    {"filter", filter },
                    {"maintenanceMode", maintenanceMode },
                };

            if(queryParameters != null) 
            { 
                // A repeated key throws here as well, so extra parameters must not reuse "filter"
                // or "maintenanceMode".
                queryInputs = queryInputs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); 
            }
            

            // The id goes between the path and the query string. For id 42 the result is base +
            // "ReferenceData/TemplateCategories/42" followed by the query, with no slash after the
            // id.
            request.Uri = string.Format("{0}ReferenceData/TemplateCategories/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(queryInputs));

            return request;
        }
        ///<return_type>
        ///Ralnetor.Service.Contract.TemplateCategory
        ///</return_type>
        ///<http_method>
        /// POST
        /// </http_method>
        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.TemplateCategory templateCategory, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // A create has no id in the path. The service is expected to answer with the stored
            // record, as the return type string says.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.TemplateCategory",

            };

            // The object itself is attached as Content, not a serialized copy, so changes to it
            // before the batch is sent go with it.
            request.Content = templateCategory  ;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/TemplateCategories/";

            return request;
        }
        ///<return_type>
        ///Ralnetor.Service.Contract.TemplateCategory
        ///</return_type>
        ///<http_method>
        /// PUT
        /// </http_method>
        public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.TemplateCategory templateCategory, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // An update names its target only through the id in the path. Any id inside the body
            // is not used to build the URI.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.TemplateCategory",

            };

            // As with Create, the caller's object is attached as Content rather than a snapshot.
            request.Content = templateCategory  ;

            request.Uri = string.Format("{0}ReferenceData/TemplateCategories/{1}", restClient.GetBaseUrl(), id);

            return request;
        }
        ///<return_type>
        ///Ralnetor.Service.Contract.NoResponse
        ///</return_type>
        ///<http_method>
        /// DELETE
        /// </http_method>
        public Ralnetor.Service.Contract.Request Delete(int id, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // ReturnTypeString names NoResponse, so a batch reader should expect no body for this
            // entry.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",

            };

            // A DELETE sends no body; the id in the path is the only input.
            request.Content =  null ;

            request.Uri = string.Format("{0}ReferenceData/TemplateCategories/{1}", restClient.GetBaseUrl(), id);

            return request;
        }
    }
}
