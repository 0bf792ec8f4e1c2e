/*
 * Wraps the query element group endpoints as async methods under Reporting/QueryElementGroups.
 * Each method builds a relative path, passes it to the injected client's AtUrl and awaits the
 * matching verb, returning the typed RestResponse as received. No query strings are used, and the
 * client is the only shared state.
 */
using System.Threading.Tasks;
namespace Ralnetor.Service.Facade
{
    public class QueryElementGroupsFacade
    {
        private IRestClient restClient;
        public QueryElementGroupsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

		
		/// <summary>
		/// GetAll and Create share the collection path with its trailing slash and differ only in
		/// verb: GET here, POST in Create.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.QueryElementGroups>> GetAll()
		{
			string uri = $"Reporting/QueryElementGroups/";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.QueryElementGroups>();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.QueryElementGroup>> Get( int queryElementGroupId)
		{
			string uri = $"Reporting/QueryElementGroups/{queryElementGroupId}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.QueryElementGroup>();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.QueryElementGroup>> Create( Ralnetor.Service.Contract.QueryElementGroup queryElementGroup)
		{
			string uri = $"Reporting/QueryElementGroups/";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.QueryElementGroup,Ralnetor.Service.Contract.QueryElementGroup>(queryElementGroup);

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.QueryElementGroup>> Update( int queryElementGroupId,  Ralnetor.Service.Contract.QueryElementGroup queryElementGroup)
		{
			string uri = $"Reporting/QueryElementGroups/{queryElementGroupId}";

			// The group id in the path, not the object, picks the group that the PUT replaces.
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.QueryElementGroup,Ralnetor.Service.Contract.QueryElementGroup>(queryElementGroup);

		}
					
		public async Task<RestResponse<NoResponse>> Delete( int queryElementGroupId)
		{
			string uri = $"Reporting/QueryElementGroups/{queryElementGroupId}";

			return await restClient.AtUrl(uri).Delete();

		}
					
     }
}
