using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Facade {
    /// <summary>
    /// Calls the time slot endpoints directly and awaits each response, covering reads and writes.
    /// </summary>
    public class TimeSlotsFacade {
        private IRestClient restClient;

        public TimeSlotsFacade(IRestClient restClient)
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
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.TimeSlots>> GetAll(bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            // maintenanceMode always goes into the query, including its default false and null.
            var parameters = new Dictionary<string, object> { 
                    {"maintenanceMode", maintenanceMode },
                };

            // Repeating "maintenanceMode" in queryParameters makes ToDictionary throw
            // ArgumentException.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            

            // Trailing slash before the query string, the same as the batch path.
            var uri = "ReferenceData/TimeSlots/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TimeSlots>();

        }
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.TimeSlotSummaries>> GetSummaries() 
        { 
            var uri = "ReferenceData/TimeSlots/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TimeSlotSummaries>();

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
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.TimeSlot>> Get(int id, bool? maintenanceMode = false, System.Collections.Generic.Dictionary<string, object> queryParameters = null) 
        { 
            var parameters = new Dictionary<string, object> { 
                    {"maintenanceMode", maintenanceMode },
                };

            // The same repeated-key rule applies here.
            if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            

            // For id 12 the path is "ReferenceData/TimeSlots/12" followed directly by the query.
            var uri = string.Format("ReferenceData/TimeSlots/{0}{1}", id, QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.TimeSlot>();

        }
        ///<summary>
        /// Creates a TimeSlot
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Shows - Time Slot Editing
        ///</summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.TimeSlot>> Create(Ralnetor.Service.Contract.TimeSlot data) 
        { 
            var uri = "ReferenceData/TimeSlots/";
            // The create posts to the collection path, and the service answers with a TimeSlot.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.TimeSlot, Ralnetor.Service.Contract.TimeSlot>(data);

        }
        ///<summary>
        /// Update an existing  TimeSlot
        /// 
        /// Required permissions:
        /// 	Ticketing: Inventory Management - Shows - Time Slot Editing
        ///</summary>
        public async System.Threading.Tasks.Task<RestResponse<Ralnetor.Service.Contract.TimeSlot>> Update(int id, Ralnetor.Service.Contract.TimeSlot data) 
        { 
            var uri = string.Format("ReferenceData/TimeSlots/{0}", id);
            // The target record is named only by the id in the path.
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.TimeSlot, Ralnetor.Service.Contract.TimeSlot>(data);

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
        public async System.Threading.Tasks.Task<RestResponse<NoResponse>> Delete(int id) 
        { 
            var uri = string.Format("ReferenceData/TimeSlots/{0}", id);
            // NoResponse means the outcome is read from the response itself, not from a body.
            return await restClient.AtUrl(uri).Delete();

        }
    }
}
