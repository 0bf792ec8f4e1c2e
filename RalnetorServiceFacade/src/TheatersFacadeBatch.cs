using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade {
    /// <summary>
    /// Batch counterpart of TheatersFacade. Its methods build unsent Request objects with absolute
    /// URIs, ready to be grouped into one batch.
    /// </summary>
    public class TheatersFacadeBatch {
        private IRestClient restClient;

        /// <summary>
        /// The client is used only for GetBaseUrl here.
        /// </summary>
        public TheatersFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        ///<summary>
        /// Retrieves the theaters. Maintenance mode functionality has replaced 'all' which is now deprecated.
        /// By default populates only 'active' items. To get properties from the deprecated tables, specify filter=static. 
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Theater List
        ///</summary>
        ///<param name="maintenanceMode">When set to true, then static list management tables are used to retrieve records
        /// 
        /// </param>
        ///<return_type>
        ///Ralnetor.Service.Contract.Theaters
        ///</return_type>
        ///<http_method>
        /// GET
        /// </http_method>
        public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            // Every request starts with Id 0 and ContinueOnError false. Change them on the result
            // if the batch needs unique ids or should carry on past a failure.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Theaters",

            };

            // No body for a GET.
            request.Content =  null ;

            var queryInputs = new Dictionary<string, object> { 
                    {"maintenanceMode", maintenanceMode },
                };

            if(queryParameters != null) 
            { 
                // ToDictionary throws on a repeated key, so queryParameters must leave out
                // "maintenanceMode".
                queryInputs = queryInputs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); 
            }
            

            // The base URL is added in front because batched entries are not resolved against the
            // client.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/Theaters/" + QueryStringHelper.BuildQueryStrings(queryInputs);

            return request;
        }
        ///<return_type>
        ///Ralnetor.Service.Contract.TheaterSummaries
        ///</return_type>
        ///<http_method>
        /// GET
        /// </http_method>
        public Ralnetor.Service.Contract.Request GetSummaries(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // Summaries carry no query inputs.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.TheaterSummaries",

            };

            request.Content =  null ;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/Theaters/Summary";

            return request;
        }
        ///<summary>
        /// Retrieves a Theater record by its identifier. Maintenance mode functionality has replaced
        /// 'all' which is now deprecated.
        /// By default populates only 'active' items. To get properties from the deprecated tables, specify filter=static. 
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Theater List
        ///</summary>
        ///<param name="id">the identifier of the property</param>
        ///<param name="maintenanceMode">When set to true, then static list management tables are used to retrieve records
        /// 
        /// </param>
        ///<return_type>
        ///Ralnetor.Service.Contract.Theater
        ///</return_type>
        ///<http_method>
        /// GET
        /// </http_method>
        public Ralnetor.Service.Contract.Request Get(int id, bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.Theater",

            };

            request.Content =  null ;

            var queryInputs = new Dictionary<string, object> { 
                    {"maintenanceMode", maintenanceMode },
                };

            if(queryParameters != null) 
            { 
                // The same repeated-key rule applies to "maintenanceMode".
                queryInputs = queryInputs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); 
            }
            

            // For id 3 the URI is base + "ReferenceData/Theaters/3" + query.
            request.Uri = string.Format("{0}ReferenceData/Theaters/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(queryInputs));

            return request;
        }
        ///<summary>
        /// Creates a Theater
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Theater List
        ///</summary>
        ///<return_type>
        ///Ralnetor.Service.Contract.Theater
        ///</return_type>
        ///<http_method>
        /// POST
        /// </http_method>
        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.Theater data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // The create request posts to the collection path with no id.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.Theater",

            };

            // The caller's Theater object itself becomes the content, so later edits before
            // sending are included.
            request.Content = data  ;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/Theaters/";

            return request;
        }
        ///<summary>
        /// Update an existing  Theater
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Theater List
        ///</summary>
        ///<return_type>
        ///Ralnetor.Service.Contract.Theater
        ///</return_type>
        ///<http_method>
        /// PUT
        /// </http_method>
        public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.Theater data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // The id in the path alone chooses the record to update.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.Theater",

            };

            // The same object reference is stored as Content, not a copy.
            request.Content = data  ;

            request.Uri = string.Format("{0}ReferenceData/Theaters/{1}", restClient.GetBaseUrl(), id);

            return request;
        }
        ///<summary>
        /// Delete a Theater by its identifier.
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Theater List
        ///</summary>
        ///<param name="id">
        ///The record identifier. For example, TLST_THEATERS.id
        ///</param>
        ///<return_type>
        ///Ralnetor.Service.Contract.NoResponse
        ///</return_type>
        ///<http_method>
        /// DELETE
        /// </http_method>
        public Ralnetor.Service.Contract.Request Delete(int id, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // A NoResponse return type means the batch reader should expect no body.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",

            };

            // DELETE carries no body.
            request.Content =  null ;

            request.Uri = string.Format("{0}ReferenceData/Theaters/{1}", restClient.GetBaseUrl(), id);

            return request;
        }
    }
}
