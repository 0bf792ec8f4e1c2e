using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade {
    /// <summary>
    /// Calls the theater endpoints directly and returns the awaited response, covering reads and
    /// writes.
    /// </summary>
    public class TheatersFacade {
        private IRestClient restClient;

        public TheatersFacade(IRestClient restClient)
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
        ///Theaters
        ///</return_type>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.Theaters>> GetAll(bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            // maintenanceMode is sent on every call, even when left at false or set to null.
            var parameters = new Dictionary<string, object> { 
                    {"maintenanceMode", maintenanceMode },
                };

            // A "maintenanceMode" entry in queryParameters makes ToDictionary throw on the
            // repeated key.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            

            // The relative path keeps its trailing slash before the query, as the batch version
            // does.
            var uri = "ReferenceData/Theaters/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Theaters>();

        }
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.TheaterSummaries>> GetSummaries() 
        { 
            var uri = "ReferenceData/Theaters/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TheaterSummaries>();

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
        ///Theater
        ///</return_type>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.Theater>> Get(int id, bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            var parameters = new Dictionary<string, object> { 
                    {"maintenanceMode", maintenanceMode },
                };

            // The same repeated-key rule as GetAll applies here.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            

            // For id 3 the path is "ReferenceData/Theaters/3" followed by the query string.
            var uri = string.Format("ReferenceData/Theaters/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Theater>();

        }
        ///<summary>
        /// Creates a Theater
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Theater List
        ///</summary>
        ///<return_type>
        ///Theater
        ///</return_type>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.Theater>> Create(Ralnetor.Service.Contract.Theater data) 
        { 
            var uri = "ReferenceData/Theaters/";
            // POST sends the body to the collection path with no id. The response type is the same
            // Theater type.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Theater, Ralnetor.Service.Contract.Theater>(data);

        }
        ///<summary>
        /// Update an existing  Theater
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Theater List
        ///</summary>
        ///<return_type>
        ///Theater
        ///</return_type>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.Theater>> Update(int id, Ralnetor.Service.Contract.Theater data) 
        { 
            var uri = string.Format("ReferenceData/Theaters/{0}", id);
            // PUT targets the record through the id in the path. The body goes as given.
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Theater, Ralnetor.Service.Contract.Theater>(data);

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
        ///NoResponse
        ///</return_type>
        public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id) 
        { 
            var uri = string.Format("ReferenceData/Theaters/{0}", id);
            // Delete returns NoResponse, so callers should look at the response status rather than
            // a body.
            return await restClient.AtUrl(uri).Delete();

        }
    }
}
