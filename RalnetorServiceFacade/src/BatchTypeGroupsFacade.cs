/*
 * Calls the ReferenceData/BatchTypeGroups endpoints directly and awaits their replies. Each method
 * builds a relative path, passes it to restClient.AtUrl, and awaits the typed verb call, returning
 * the RestResponse it yields. The two parameterized reads send filter (default "readwrite") and
 * maintenanceMode, merged with any extra query parameters.
 */
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;
using System;

namespace Ralnetor.Service.Facade
{
	
	public class BatchTypeGroupsFacade  
    {
		/// <summary>
		/// The one shared dependency; no method caches a result, so each call performs a new
		/// request through it.
		/// </summary>
		IRestClient restClient;

        public BatchTypeGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.BatchTypeGroups>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        { 
            var parameters = new Dictionary<string, object>
            {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
            };
            // Extra parameters are appended after the two fixed keys; a duplicate "filter" or
            // "maintenanceMode" makes ToDictionary throw ArgumentException before any call is
            // made.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = $"ReferenceData/BatchTypeGroups/{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.BatchTypeGroups>();
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.BatchTypeGroupSummaries>> GetSummaries()
        { 
            var uri = $"ReferenceData/BatchTypeGroups/Summary";
            // The summary read takes no filter, mode or extra parameters.
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.BatchTypeGroupSummaries>();
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.BatchTypeGroup>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        { 
            var parameters = new Dictionary<string, object>
            {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Example: Get(2, filter: null) requests "ReferenceData/BatchTypeGroups/2" with a
            // query string built from a null filter and maintenanceMode=false; how null is
            // rendered is left to QueryStringHelper.
            var uri = $"ReferenceData/BatchTypeGroups/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.BatchTypeGroup>();
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.BatchTypeGroup>> Create(Ralnetor.Service.Contract.BatchTypeGroup data)
        { 
            var uri = $"ReferenceData/BatchTypeGroups/";
            // POST goes to the collection path with its trailing slash; BatchTypeGroup is both the
            // body type and the reply type.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.BatchTypeGroup, Ralnetor.Service.Contract.BatchTypeGroup>(data);
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.BatchTypeGroup>> Update(int id, Ralnetor.Service.Contract.BatchTypeGroup data)
        { 
            var uri = $"ReferenceData/BatchTypeGroups/{id}";
            // PUT puts the id in the path and sends the group as the body.
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.BatchTypeGroup, Ralnetor.Service.Contract.BatchTypeGroup>(data);
        }
		
		public async Task<RestResponse<NoResponse>> Delete(int id)
        { 
            var uri = $"ReferenceData/BatchTypeGroups/{id}";
            // No body or type argument is given; the awaited result is returned as
            // RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }
		
    }
}
