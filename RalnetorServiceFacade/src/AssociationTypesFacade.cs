/*
 * Calls the ReferenceData/AssociationTypes endpoints directly and awaits their results. Each
 * method forms a relative path and hands it to restClient.AtUrl, then awaits the matching typed
 * Get, Post, Put or Delete and returns the RestResponse produced. The two parameterized reads send
 * filter (default "readwrite") and maintenanceMode, merged with any extra query parameters the
 * caller supplies.
 */
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;
using System;

namespace Ralnetor.Service.Facade
{
	
	public class AssociationTypesFacade  
    {
		/// <summary>
		/// Every request goes through this client; AtUrl receives a path without base URL, so the
		/// base comes from the client.
		/// </summary>
		IRestClient restClient;

        public AssociationTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.AssociationTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        { 
            var parameters = new Dictionary<string, object>
            {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
            };
            // Extra parameters come after the two fixed keys; repeating "filter" or
            // "maintenanceMode" in queryParameters makes ToDictionary throw ArgumentException
            // before any call is made.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            var uri = $"ReferenceData/AssociationTypes/{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.AssociationTypes>();
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.AssociationTypeSummaries>> GetSummaries()
        { 
            var uri = $"ReferenceData/AssociationTypes/Summary";
            // The summary read sends no query string at all.
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.AssociationTypeSummaries>();
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.AssociationType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        { 
            var parameters = new Dictionary<string, object>
            {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Example: Get(4, maintenanceMode: true) requests "ReferenceData/AssociationTypes/4"
            // with the query string built from filter=readwrite and maintenanceMode=true.
            var uri = $"ReferenceData/AssociationTypes/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.AssociationType>();
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.AssociationType>> Create(Ralnetor.Service.Contract.AssociationType data)
        { 
            var uri = $"ReferenceData/AssociationTypes/";
            // POST to the collection path; the AssociationType serves as both the request body
            // type and the reply type.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.AssociationType, Ralnetor.Service.Contract.AssociationType>(data);
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.AssociationType>> Update(int id, Ralnetor.Service.Contract.AssociationType data)
        { 
            var uri = $"ReferenceData/AssociationTypes/{id}";
            // PUT carries the id in the path and the object as the body.
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.AssociationType, Ralnetor.Service.Contract.AssociationType>(data);
        }
		
		public async Task<RestResponse<NoResponse>> Delete(int id)
        { 
            var uri = $"ReferenceData/AssociationTypes/{id}";
            // No body is sent, and the awaited result is returned as RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }
		
    }
	
}
