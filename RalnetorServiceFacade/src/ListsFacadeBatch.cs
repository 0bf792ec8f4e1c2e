/*
 * Builds Request descriptions for the same list endpoints that ListsFacade calls, without sending
 * anything; each method returns the Request to its caller, which decides when it runs. Each method
 * fills a new Request with the caller's DependsOnRequests, Id 0, ContinueOnError false, the HTTP
 * verb as a string, and the full name of the expected contract type in ReturnTypeString. It then
 * sets Content to the body object or null, and Uri to the client's base URL followed by the same
 * path ListsFacade uses. The client is read only through GetBaseUrl, which is called again on
 * every call.
 */
using System.Collections.Generic;
namespace Ralnetor.Service.Facade
{
    public class ListsFacadeBatch
    {
        private IRestClient restClient;
        /// <summary>
        /// GetBaseUrl is the only member used on this client, so a client whose base URL changes
        /// between calls yields Requests with different Uri prefixes.
        /// </summary>
        public ListsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

		public Ralnetor.Service.Contract.Request Get( int listId,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// Id starts at 0 for every Request this class builds, so callers that need distinct
			// ids must set them after this returns; DependsOnRequests may stay null.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.List" };

			request.Content = null;
			// The base URL is joined to the path with no separator inserted: with a base value B,
			// listId 42 gives B + Reporting/Lists/42, so the result depends on how B ends.
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/Lists/{listId}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request GetSummaries( string listIds = "",  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ListSummaries" };

			request.Content = null;
			// As in ListsFacade.GetSummaries, the listIds value, empty by default, enters the
			// parameter map unchanged, and the helper's output is appended right after Summary.
			Dictionary<string, object> parameters = new Dictionary<string, object>() { { "listIds", listIds } };

			request.Uri = $"{restClient.GetBaseUrl()}Reporting/Lists/Summary{QueryStringHelper.BuildQueryStrings(parameters)}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request GetContents( int listId,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ListContents" };

			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/Lists/{listId}/Contents";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request GetContentsDetail( int listId,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.ListContentsDetails" };

			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/Lists/{listId}/Contents/Details";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Generate( int listId,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.List" };

			// The int id is boxed into Content as the POST body, matching the direct Generate
			// call, which also posts the id while naming it in the path.
			request.Content = listId;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/Lists/{listId}/Generate";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Create( Ralnetor.Service.Contract.List list,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.List" };

			// The list becomes Content, and the path ends in a slash with no id, the same
			// collection path the direct Create posts to.
			request.Content = list;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/Lists/";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Update( int listId,  Ralnetor.Service.Contract.List list,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.List" };

			// The id in the path picks the list to replace; the list in Content is sent as the PUT
			// body.
			request.Content = list;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/Lists/{listId}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Delete( int listId,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// DELETE carries null Content and names NoResponse as its return type, the same type
			// the direct Delete result uses.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };

			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/Lists/{listId}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request UpdateContents( int listId,  Ralnetor.Service.Contract.ListImportRequest listImportRequest,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.ListImportResponse" };

			// This is a PUT to the Contents path with the import request as the body; unlike
			// Update, the request and return types differ, and ReturnTypeString names
			// ListImportResponse.
			request.Content = listImportRequest;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/Lists/{listId}/Contents";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Results( int listId,  Ralnetor.Service.Contract.OutputResultRequest outputResultRequest,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.string" };

			request.Content = outputResultRequest;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/Lists/{listId}/Results";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Search( Ralnetor.Service.Contract.ListSearchRequest listSearchRequest,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.ListSummaries" };

			request.Content = listSearchRequest;
			// Search posts its request object to a fixed path with no list id, and names
			// ListSummaries as the return type, as GetSummaries does.
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/Lists/Search";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request GetListCriterionMatchReasons( int listId,  int constituentId,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.string" };

			request.Content = null;
			// Both ids go into the path in order: listId 5 and constituentId 9 give B +
			// Reporting/Lists/5/Contents/9/MatchReasons.
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/Lists/{listId}/Contents/{constituentId}/MatchReasons";

			return request;
		}
					
     }
}
