/*
 * Creates unsent Request objects for pronoun operations so a caller can group them and chain them
 * through DependsOnRequests. Each builder records the verb, the contract type name the reply
 * should become, any body and an absolute Uri. That Uri is restClient.GetBaseUrl() plus the same
 * paths PronounsFacade uses. As in PronounsFacade, GetAll takes maintenanceMode as bool? while Get
 * takes it as a string defaulting to "false".
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
   public class PronounsFacadeBatch
   {
     private IRestClient restClient;

     public PronounsFacadeBatch(IRestClient restClient) 
     {
        this.restClient = restClient;
     }

     public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
     {
		// Id is fixed at 0 and ContinueOnError at false by each builder; both are plain settable
		// members for a caller to change after return.
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "GET",
			ReturnTypeString = "Ralnetor.Service.Contract.Pronouns",
			Content = null
		};
		
		// A caller key of maintenanceMode duplicates this entry and ToDictionary throws
		// ArgumentException.
		var parameters = new Dictionary<string, object> {
		
			{ "maintenanceMode", maintenanceMode }
		};
				
		if (queryParameters != null)
		    parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

		// The base URL is concatenated with the path with no slash added, so it must end with one
		// for the Uri to keep its segments.
		request.Uri = restClient.GetBaseUrl() + "ReferenceData/Pronouns/" + QueryStringHelper.BuildQueryStrings(parameters);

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
			ReturnTypeString = "Ralnetor.Service.Contract.PronounSummaries",
			Content = null
		};
		
		request.Uri = restClient.GetBaseUrl() + "ReferenceData/Pronouns/Summary";

		return request;
     }

     /// <summary>
     /// maintenanceMode is a string here and goes into the query parameters as given, whereas
     /// GetAll passes a bool?.
     /// </summary>
     public Request Get(int id, string maintenanceMode = "false", DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
     {
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "GET",
			ReturnTypeString = "Ralnetor.Service.Contract.Pronoun",
			Content = null
		};
		
		var parameters = new Dictionary<string, object> {
		
			{ "maintenanceMode", maintenanceMode }
		};
				
		if (queryParameters != null)
		    parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

		// For id 3 the Uri is base URL, ReferenceData/Pronouns/3 and the helper's output, joined
		// end to end.
		request.Uri = string.Format("{0}ReferenceData/Pronouns/{1}{2}",restClient.GetBaseUrl(),id ,QueryStringHelper.BuildQueryStrings(parameters));

		return request;
     }

     public Request Create(Pronoun data, DependsOnRequests dependsOnRequests = null)
     {
		// Content keeps the caller's Pronoun reference; the reply type named below is the same
		// Pronoun contract type.
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "POST",
			ReturnTypeString = "Ralnetor.Service.Contract.Pronoun",
			Content = data
		};
		
		request.Uri = restClient.GetBaseUrl() + "ReferenceData/Pronouns/";

		return request;
     }

     public Request Update(int id, Pronoun data, DependsOnRequests dependsOnRequests = null)
     {
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "PUT",
			ReturnTypeString = "Ralnetor.Service.Contract.Pronoun",
			Content = data
		};
		
		request.Uri = string.Format("{0}ReferenceData/Pronouns/{1}",restClient.GetBaseUrl(),id );

		return request;
     }

     public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
     {
		// A delete builds a body-less request whose expected reply is NoResponse, the type
		// PronounsFacade.Delete awaits.
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "DELETE",
			ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
			Content = null
		};
		
		request.Uri = string.Format("{0}ReferenceData/Pronouns/{1}",restClient.GetBaseUrl(),id );

		return request;
     }

    }
}
