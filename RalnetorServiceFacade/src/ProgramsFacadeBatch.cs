/*
 * Prepares batch Request objects for program operations and sends none of them. Each builder fixes
 * the verb, a fully qualified Ralnetor.Service.Contract type name for the expected reply, the body
 * and the caller's dependencies. It then computes an absolute Uri from restClient.GetBaseUrl()
 * plus the same paths ProgramsFacade uses. The query handling in GetAll and Get mirrors the async
 * class, with filter and maintenanceMode always sent.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
   public class ProgramsFacadeBatch
   {
     private IRestClient restClient;

     public ProgramsFacadeBatch(IRestClient restClient) 
     {
        this.restClient = restClient;
     }

     public Request GetAll(string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
     {
		// Id 0 and ContinueOnError false are set by every builder here; a caller needing distinct
		// ids or error continuation sets them on the returned object.
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "GET",
			ReturnTypeString = "Ralnetor.Service.Contract.Programs",
			Content = null
		};
		
		// Both fixed keys are added before the merge. A caller entry named filter or
		// maintenanceMode collides with them and ToDictionary throws ArgumentException.
		var parameters = new Dictionary<string, object> {
		
			{ "filter", filter },
		
			{ "maintenanceMode", maintenanceMode }
		};
				
		if (queryParameters != null)
		    parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

		// The base URL is joined to the path by plain concatenation with no slash inserted, so it
		// must already end in one.
		request.Uri = restClient.GetBaseUrl() + "ReferenceData/Programs/" + QueryStringHelper.BuildQueryStrings(parameters);

		return request;
     }

     public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
     {
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "GET",
			ReturnTypeString = "Ralnetor.Service.Contract.ProgramSummaries",
			Content = null
		};
		
		// No dependency check or parameters beyond DependsOnRequests; the summary Uri never
		// carries a query string.
		request.Uri = restClient.GetBaseUrl() + "ReferenceData/Programs/Summary";

		return request;
     }

     public Request Get(int id, string filter = "readwrite", bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
     {
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "GET",
			ReturnTypeString = "Ralnetor.Service.Contract.Program",
			Content = null
		};
		
		var parameters = new Dictionary<string, object> {
		
			{ "filter", filter },
		
			{ "maintenanceMode", maintenanceMode }
		};
				
		if (queryParameters != null)
		    parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

		// For id 12 the Uri is base URL, ReferenceData/Programs/12, then the helper's output,
		// joined with no separators.
		request.Uri = string.Format("{0}ReferenceData/Programs/{1}{2}",restClient.GetBaseUrl(),id ,QueryStringHelper.BuildQueryStrings(parameters));

		return request;
     }

     public Request Create(Program data, DependsOnRequests dependsOnRequests = null)
     {
		// The Program passed in is stored as Content by reference, and the reply is expected as
		// the same Program type.
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "POST",
			ReturnTypeString = "Ralnetor.Service.Contract.Program",
			Content = data
		};
		
		request.Uri = restClient.GetBaseUrl() + "ReferenceData/Programs/";

		return request;
     }

     public Request Update(int id, Program data, DependsOnRequests dependsOnRequests = null)
     {
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "PUT",
			ReturnTypeString = "Ralnetor.Service.Contract.Program",
			Content = data
		};
		
		request.Uri = string.Format("{0}ReferenceData/Programs/{1}",restClient.GetBaseUrl(),id );

		return request;
     }

     public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
     {
		// ReturnTypeString is NoResponse and Content null, matching what ProgramsFacade.Delete
		// awaits.
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "DELETE",
			ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
			Content = null
		};
		
		request.Uri = string.Format("{0}ReferenceData/Programs/{1}",restClient.GetBaseUrl(),id );

		return request;
     }

    }
}
