/*
 * Builds Request descriptions, without sending them, for each query element filter endpoint that
 * QueryElementFiltersFacade calls, using the same verbs and paths. Every method sets the caller's
 * DependsOnRequests, Id 0 and ContinueOnError false, and names the HTTP verb and the expected
 * contract type as strings. It then assigns the body or null to Content, and the base URL plus the
 * path to Uri. The client only supplies GetBaseUrl, read again on each call, and every call
 * returns a new Request.
 */
using System.Collections.Generic;
namespace Ralnetor.Service.Facade
{
    public class QueryElementFiltersFacadeBatch
    {
        private IRestClient restClient;
        public QueryElementFiltersFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

		public Ralnetor.Service.Contract.Request GetAll( string groupIds = "",  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// ReturnTypeString holds the contract type's full name as text, so renaming a contract
			// type means editing these strings too; the compiler does not check them.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.QueryElementFilters" };

			request.Content = null;
			Dictionary<string, object> parameters = new Dictionary<string, object>() { { "groupIds", groupIds } };

			// With base value B and helper output Q, the Uri is B + Reporting/QueryElementFilters/
			// + Q, with nothing inserted at either join.
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/QueryElementFilters/{QueryStringHelper.BuildQueryStrings(parameters)}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request GetSummaries( string groupIds = "",  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.QueryElementFilterSummaries" };

			request.Content = null;
			Dictionary<string, object> parameters = new Dictionary<string, object>() { { "groupIds", groupIds } };

			request.Uri = $"{restClient.GetBaseUrl()}Reporting/QueryElementFilters/Summary{QueryStringHelper.BuildQueryStrings(parameters)}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Get( int queryElementFilterId,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.QueryElementFilter" };

			request.Content = null;
			// Example: id 12 gives B + Reporting/QueryElementFilters/12, with Content left null
			// for the GET.
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/QueryElementFilters/{queryElementFilterId}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Create( Ralnetor.Service.Contract.QueryElementFilter queryElementFilter,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.QueryElementFilter" };

			// The filter becomes the POST body, and the path ends in a slash with no id, like the
			// direct Create.
			request.Content = queryElementFilter;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/QueryElementFilters/";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Update( int queryElementFilterId,  Ralnetor.Service.Contract.QueryElementFilter queryElementFilter,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.QueryElementFilter" };

			// This is a PUT to the id's path with the filter as the body; only
			// queryElementFilterId shapes the Uri.
			request.Content = queryElementFilter;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/QueryElementFilters/{queryElementFilterId}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Delete( int queryElementFilterId,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };

			// DELETE keeps Content null and names NoResponse as its return type.
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/QueryElementFilters/{queryElementFilterId}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request GetDataFor( int? queryElementFilterId = null,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.FilterDataItems" };

			request.Content = null;
			// The optional nullable id enters the parameter map even when it is null, and the Uri
			// is built from whatever the helper returns for it.
			Dictionary<string, object> parameters = new Dictionary<string, object>() { { "queryElementFilterId", queryElementFilterId } };

			request.Uri = $"{restClient.GetBaseUrl()}Reporting/QueryElementFilters/Data{QueryStringHelper.BuildQueryStrings(parameters)}";

			return request;
		}
					
     }
}
