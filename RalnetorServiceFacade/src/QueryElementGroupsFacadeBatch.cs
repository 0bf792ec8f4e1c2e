/*
 * Creates unsent Request objects for the query element group endpoints that
 * QueryElementGroupsFacade calls, with the same verbs and paths. Each method fills in the caller's
 * DependsOnRequests, Id 0, ContinueOnError false, the verb as text and the expected contract type
 * name. It then sets Content to the body or null, and Uri to the client's base URL plus the path.
 */
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Holds only the client, which is used to read the base URL on every method call.
    /// </summary>
    public class QueryElementGroupsFacadeBatch
    {
        private IRestClient restClient;
        public QueryElementGroupsFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

		public Ralnetor.Service.Contract.Request GetAll( Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// GetAll takes no argument besides DependsOnRequests, so its Uri, B +
			// Reporting/QueryElementGroups/, is the same one Create uses; only HttpMethod, Content
			// and ReturnTypeString tell them apart.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.QueryElementGroups" };

			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/QueryElementGroups/";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Get( int queryElementGroupId,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.QueryElementGroup" };

			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/QueryElementGroups/{queryElementGroupId}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Create( Ralnetor.Service.Contract.QueryElementGroup queryElementGroup,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.QueryElementGroup" };

			// The group becomes the POST body of a Request whose ReturnTypeString names
			// QueryElementGroup.
			request.Content = queryElementGroup;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/QueryElementGroups/";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Update( int queryElementGroupId,  Ralnetor.Service.Contract.QueryElementGroup queryElementGroup,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.QueryElementGroup" };

			// With base value B, id 4 gives B + Reporting/QueryElementGroups/4, and the group goes
			// in Content as the PUT body.
			request.Content = queryElementGroup;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/QueryElementGroups/{queryElementGroupId}";

			return request;
		}
					
		public Ralnetor.Service.Contract.Request Delete( int queryElementGroupId,  Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };

			// DELETE carries no Content and names NoResponse as its return type.
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}Reporting/QueryElementGroups/{queryElementGroupId}";

			return request;
		}
					
     }
}
