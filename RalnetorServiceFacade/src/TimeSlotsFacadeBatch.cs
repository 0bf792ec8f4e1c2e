using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade {
    /// <summary>
    /// Batch counterpart of TimeSlotsFacade. Each method returns an unsent Request with an absolute
    /// URI, for sending as part of one batch.
    /// </summary>
    public class TimeSlotsFacadeBatch {
        private IRestClient restClient;

        /// <summary>
        /// The stored client only supplies the base URL.
        /// </summary>
        public TimeSlotsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }
        ///<summary>
        /// Retrieves the time slots. 'All' code behavior is now deprecated within maintenance mode functionality.
        /// By default populates only 'active' items. To get properties from the deprecated tables, specify filter=static. 
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Shows - Time Slot Editing
        ///</summary>
        ///<param name="maintenanceMode">When set to true, then static list management tables are used to retrieve records
        /// 
        /// </param>
        ///<return_type>
        ///Ralnetor.Service.Contract.TimeSlots
        ///</return_type>
        ///<http_method>
        /// GET
        /// </http_method>
        public Ralnetor.Service.Contract.Request GetAll(bool? maintenanceMode = false, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            // Id 0 and ContinueOnError false are fixed here. Set them on the result if the batch
            // needs different values.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.TimeSlots",

            };

            // A GET carries no content.
            request.Content =  null ;

            var queryInputs = new Dictionary<string, object> { 
                    {"maintenanceMode", maintenanceMode },
                };

            if(queryParameters != null) 
            { 
                // ToDictionary throws if queryParameters repeats "maintenanceMode".
                queryInputs = queryInputs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); 
            }
            

            // The base URL is included because batched entries must be complete addresses. The
            // path must match the direct GetAll.
            request.Uri = restClient.GetBaseUrl() + "ReferenceData/TimeSlots/" + QueryStringHelper.BuildQueryStrings(queryInputs);

            return request;
        }
        ///<return_type>
        ///Ralnetor.Service.Contract.TimeSlotSummaries
        ///</return_type>
        ///<http_method>
        /// GET
        /// </http_method>
        public Ralnetor.Service.Contract.Request GetSummaries(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // The summary request has a fixed path and no query.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "GET",
                ReturnTypeString = "Ralnetor.Service.Contract.TimeSlotSummaries",

            };

            request.Content =  null ;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/TimeSlots/Summary";

            return request;
        }
        ///<summary>
        /// Retrieves a Time Slot by its identifier.
        /// 'All' code behavior is now deprecated within maintenance mode functionality.
        /// By default populates only 'active' items. To get properties from the deprecated tables, specify filter=static. 
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Shows - Time Slot Editing
        ///</summary>
        ///<param name="id">the identifier of the property</param>
        ///<param name="maintenanceMode">When set to true, then static list management tables are used to retrieve records
        /// 
        /// </param>
        ///<return_type>
        ///Ralnetor.Service.Contract.TimeSlot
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
                ReturnTypeString = "Ralnetor.Service.Contract.TimeSlot",

            };

            request.Content =  null ;

            var queryInputs = new Dictionary<string, object> { 
                    {"maintenanceMode", maintenanceMode },
                };

            if(queryParameters != null) 
            { 
                // The same repeated-key rule applies here.
                queryInputs = queryInputs.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value); 
            }
            

            // For id 12 the URI is base + "ReferenceData/TimeSlots/12" + query.
            request.Uri = string.Format("{0}ReferenceData/TimeSlots/{1}{2}", restClient.GetBaseUrl(), id, QueryStringHelper.BuildQueryStrings(queryInputs));

            return request;
        }
        ///<summary>
        /// Creates a TimeSlot
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Shows - Time Slot Editing
        ///</summary>
        ///<return_type>
        ///Ralnetor.Service.Contract.TimeSlot
        ///</return_type>
        ///<http_method>
        /// POST
        /// </http_method>
        public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.TimeSlot data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // Posts to the collection path with no id.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "POST",
                ReturnTypeString = "Ralnetor.Service.Contract.TimeSlot",

            };

            // The caller's TimeSlot object is attached as it is, so changes made before the batch
            // is sent are included.
            request.Content = data  ;

            request.Uri = restClient.GetBaseUrl() + "ReferenceData/TimeSlots/";

            return request;
        }
        ///<summary>
        /// Update an existing  TimeSlot
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Shows - Time Slot Editing
        ///</summary>
        ///<return_type>
        ///Ralnetor.Service.Contract.TimeSlot
        ///</return_type>
        ///<http_method>
        /// PUT
        /// </http_method>
        public Ralnetor.Service.Contract.Request Update(int id, Ralnetor.Service.Contract.TimeSlot data, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // Only the id in the path selects the record to update.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "PUT",
                ReturnTypeString = "Ralnetor.Service.Contract.TimeSlot",

            };

            // Content holds the same object reference, not a copy.
            request.Content = data  ;

            request.Uri = string.Format("{0}ReferenceData/TimeSlots/{1}", restClient.GetBaseUrl(), id);

            return request;
        }
        ///<summary>
        /// Delete a TimeSlot by its identifier.
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Shows - Time Slot Editing
        ///</summary>
        ///<param name="id">
        ///The record identifier. For example, TLST_TIME_SLOTS.id
        ///</param>
        ///<return_type>
        ///Ralnetor.Service.Contract.NoResponse
        ///</return_type>
        ///<http_method>
        /// DELETE
        /// </http_method>
        public Ralnetor.Service.Contract.Request Delete(int id, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null) 
        { 
            // The return type string names NoResponse, so no body is expected for this entry.
            Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request { 
                DependsOnRequests = dependsOnRequests,
                Id = 0,
                ContinueOnError = false,
                HttpMethod = "DELETE",
                ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",

            };

            // A DELETE has no body; the id in the path is the only input.
            request.Content =  null ;

            request.Uri = string.Format("{0}ReferenceData/TimeSlots/{1}", restClient.GetBaseUrl(), id);

            return request;
        }
    }
}
