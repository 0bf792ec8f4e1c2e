/*
 * Produces unsent Request objects for the same output set endpoints that OutputSetsFacade calls,
 * one per operation. Each method sets the caller's DependsOnRequests, Id 0, ContinueOnError false,
 * the verb as text and the expected contract type name. It then sets Content to the body or null,
 * and Uri to the client's base URL plus the path. The client is read only through GetBaseUrl, on
 * each call.
 */
using System.Collections.Generic;
namespace Ralnetor.Service.Facade
{
    public class OutputSetsFacadeBatch
    {
        private IRestClient restClient;
        public OutputSetsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

		public Ralnetor.Service.Contract.Request GetSummaries( bool? mineOnly = null,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.OutputSetSummaries" };

			request.Content = null;
			// The nullable flag is stored unchanged, null included, and the helper's query text
			// follows Summary directly in the Uri.
			Dictionary<string, object> parameters = new Dictionary<string, object>() { { "mineOnly", mineOnly } };

			request.Uri = $"{restClient.GetBaseUrl()}Reporting/OutputSets/Summary{QueryStringHelper.BuildQueryStrings(parameters)}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Get( int outputSetId,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.OutputSet" };

			request.Content = null;
			// With base value B, outputSetId 3 gives B + Reporting/OutputSets/3; no separator is
			// added between B and the path.
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/OutputSets/{outputSetId}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Create( Ralnetor.Service.Contract.OutputSet outputSet,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.OutputSet" };

			// The output set to create becomes the POST body, and the path carries no id.
			request.Content = outputSet;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/OutputSets/";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Update( int outputSetId,  Ralnetor.Service.Contract.OutputSet outputSet,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.OutputSet" };

			// The id in the path, not the body, selects the output set to replace.
			request.Content = outputSet;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/OutputSets/{outputSetId}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Delete( int outputSetId,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };

			// Content stays null for DELETE, and the return type named is NoResponse, matching the
			// direct Delete.
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/OutputSets/{outputSetId}";

			return request;
		}
					
     }
}
