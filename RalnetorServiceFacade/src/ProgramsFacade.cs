/*
 * Gives async access to program records under ReferenceData/Programs. Each method turns its
 * arguments into a relative path, passes it to AtUrl on the shared client and awaits the
 * verb-specific call. GetAll and Get send two fixed query entries, filter and maintenanceMode, and
 * add any caller parameters before the helper builds the query string. Summary, create, update and
 * delete requests take no query options.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
   public class ProgramsFacade
   {
     private IRestClient restClient;
     public ProgramsFacade(IRestClient restClient) 
     {
        this.restClient = restClient;
     }

     public async Task<RestResponse<Programs>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
     {
		// filter defaults to readwrite and maintenanceMode to false. Both are always present, so a
		// queryParameters entry using either name is a duplicate key and ToDictionary throws
		// ArgumentException.
		var parameters = new Dictionary<string, object> {
		
			{ "filter", filter },
		
			{ "maintenanceMode", maintenanceMode }
		};
				
			if (queryParameters != null)
			    parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			string uri = "ReferenceData/Programs/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Programs>();
     }

     public async Task<RestResponse<ProgramSummaries>> GetSummaries()
     {
			string uri = "ReferenceData/Programs/Summary";
            return await restClient.AtUrl(uri).Get<ProgramSummaries>();
     }

     public async Task<RestResponse<Program>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
     {
		var parameters = new Dictionary<string, object> {
		
			{ "filter", filter },
		
			{ "maintenanceMode", maintenanceMode }
		};
				
			if (queryParameters != null)
			    parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// Get(12) with defaults yields ReferenceData/Programs/12 followed straight away by the
			// query string built from filter=readwrite and maintenanceMode=false.
			string uri = string.Format("ReferenceData/Programs/{0}{1}",id ,QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Program>();
     }

     public async Task<RestResponse<Program>> Create(Program data)
     {
			// The collection path keeps its trailing slash for POST; the id-based paths below do
			// not.
			string uri = "ReferenceData/Programs/";
            return await restClient.AtUrl(uri).Post<Program, Program>(data);
     }

     public async Task<RestResponse<Program>> Update(int id, Program data)
     {
			string uri = string.Format("ReferenceData/Programs/{0}",id );
            return await restClient.AtUrl(uri).Put<Program, Program>(data);
     }

     public async Task<RestResponse<NoResponse>> Delete(int id)
     {
			string uri = string.Format("ReferenceData/Programs/{0}",id );
            // Delete has no type argument and resolves to RestResponse<NoResponse>.
            return await restClient.AtUrl(uri).Delete();
     }

    }
}
