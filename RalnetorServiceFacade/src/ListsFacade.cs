/*
 * Wraps the list endpoints of a REST service as one async method per operation. Each method builds
 * a relative path from its arguments and passes it to the injected client's AtUrl. It then awaits
 * the matching Get, Post, Put or Delete call and returns the client's typed RestResponse as
 * received. The client passed to the constructor is the only shared state, and the methods keep
 * nothing between calls, so they can be called in any order.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
namespace Ralnetor.Service.Facade
{
    public class ListsFacade
    {
        private IRestClient restClient;
        /// <summary>
        /// Stores the client as given, with no null check; a null client fails with a
        /// NullReferenceException only when a method first calls AtUrl.
        /// </summary>
        public ListsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

		
		/// <summary>
		/// Example: listId 42 requests Reporting/Lists/42; the id is written into the path as its
		/// decimal text, so zero or negative ids go out unchanged.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.List>> Get( int listId)
		{
			string uri = $"Reporting/Lists/{listId}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.List>();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.ListSummaries>> GetSummaries( string listIds = "")
		{
			// The listIds string goes into the parameter map as it is, including the default empty
			// string; how it is rendered in the query text is decided by QueryStringHelper, whose
			// output is appended directly after Summary.
			Dictionary<string, object> parameters = new Dictionary<string, object>() { { "listIds", listIds } };

			string uri = $"Reporting/Lists/Summary{QueryStringHelper.BuildQueryStrings(parameters)}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ListSummaries>();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.ListContents>> GetContents( int listId)
		{
			string uri = $"Reporting/Lists/{listId}/Contents";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ListContents>();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.ListContentsDetails>> GetContentsDetail( int listId)
		{
			string uri = $"Reporting/Lists/{listId}/Contents/Details";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ListContentsDetails>();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.List>> Generate( int listId)
		{
			string uri = $"Reporting/Lists/{listId}/Generate";

			// The list id travels twice here: once in the path and once as the int POST body. The
			// response is read as a List.
			return await restClient.AtUrl(uri).Post<int, Ralnetor.Service.Contract.List>(listId);

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.List>> Create( Ralnetor.Service.Contract.List list)
		{
			string uri = $"Reporting/Lists/";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.List,Ralnetor.Service.Contract.List>(list);

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.List>> Update( int listId,  Ralnetor.Service.Contract.List list)
		{
			// The list to replace is chosen by listId in the path, not by anything inside the list
			// object sent as the PUT body.
			string uri = $"Reporting/Lists/{listId}";

			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.List,Ralnetor.Service.Contract.List>(list);

		}
					
		public async Task<RestResponse<NoResponse>> Delete( int listId)
		{
			string uri = $"Reporting/Lists/{listId}";

			// No body is sent, and the result is typed NoResponse.
			return await restClient.AtUrl(uri).Delete();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.ListImportResponse>> UpdateContents( int listId,  Ralnetor.Service.Contract.ListImportRequest listImportRequest)
		{
			string uri = $"Reporting/Lists/{listId}/Contents";

			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ListImportRequest,Ralnetor.Service.Contract.ListImportResponse>(listImportRequest);

		}
					
		public async Task<RestResponse<System.String>> Results( int listId,  Ralnetor.Service.Contract.OutputResultRequest outputResultRequest)
		{
			string uri = $"Reporting/Lists/{listId}/Results";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.OutputResultRequest,System.String>(outputResultRequest);

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.ListSummaries>> Search( Ralnetor.Service.Contract.ListSearchRequest listSearchRequest)
		{
			string uri = $"Reporting/Lists/Search";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ListSearchRequest,Ralnetor.Service.Contract.ListSummaries>(listSearchRequest);

		}
					
		public async Task<RestResponse<System.String>> GetListCriterionMatchReasons( int listId,  int constituentId)
		{
			string uri = $"Reporting/Lists/{listId}/Contents/{constituentId}/MatchReasons";

			return await restClient.AtUrl(uri).Get<System.String>();

		}
					
     }
}
