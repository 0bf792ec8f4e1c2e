/*
 * Calls the ReferenceData/AssetTypes endpoints directly and awaits the replies. Each method builds
 * a relative path, passes it to restClient.AtUrl, awaits the typed Get, Post, Put or Delete call,
 * and returns the RestResponse that call produces. The two GET methods with parameters send a
 * filter (default "readwrite") and maintenanceMode, plus any extra query parameters from the
 * caller.
 */
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Ralnetor.Service.Contract;
using System;

namespace Ralnetor.Service.Facade
{
	
	public class AssetTypesFacade  
    {
		IRestClient restClient;

        public AssetTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.AssetTypes>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        { 
            var parameters = new Dictionary<string, object>
            {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
            };
            // Extra parameters are placed after filter and maintenanceMode; a duplicate of either
            // key makes ToDictionary throw ArgumentException before any request is sent.
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // The path is relative, unlike the batch builders, which prefix GetBaseUrl themselves;
            // resolving it against a base is left to AtUrl.
            var uri = $"ReferenceData/AssetTypes/{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.AssetTypes>();
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.AssetTypeSummaries>> GetSummaries()
        { 
            var uri = $"ReferenceData/AssetTypes/Summary";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.AssetTypeSummaries>();
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.AssetType>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
        { 
            var parameters = new Dictionary<string, object>
            {
				{ "filter", filter },
				{ "maintenanceMode", maintenanceMode }
            };
            if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
            // Example: Get(3, queryParameters: {"page": 2}) builds "ReferenceData/AssetTypes/3"
            // followed by the query string from filter=readwrite, maintenanceMode=false and
            // page=2.
            var uri = $"ReferenceData/AssetTypes/{id}{Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters)}";
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.AssetType>();
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.AssetType>> Create(Ralnetor.Service.Contract.AssetType data)
        { 
            var uri = $"ReferenceData/AssetTypes/";
            // POST goes to the collection path with its trailing slash, and AssetType is both the
            // body type and the reply type.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.AssetType, Ralnetor.Service.Contract.AssetType>(data);
        }
		
		public async Task<RestResponse<Ralnetor.Service.Contract.AssetType>> Update(int id, Ralnetor.Service.Contract.AssetType data)
        { 
            var uri = $"ReferenceData/AssetTypes/{id}";
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.AssetType, Ralnetor.Service.Contract.AssetType>(data);
        }
		
		public async Task<RestResponse<NoResponse>> Delete(int id)
        { 
            var uri = $"ReferenceData/AssetTypes/{id}";
            // No body or type argument is given; the awaited result is returned as
            // RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
        }
		
    }
	
}
