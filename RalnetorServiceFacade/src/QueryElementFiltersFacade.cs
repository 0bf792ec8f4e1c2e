/*
 * Calls the query element filter endpoints through the injected client, with one async method per
 * operation. Each method builds a relative path, adding query parameters from QueryStringHelper in
 * three of them. It then awaits the client's Get, Post, Put or Delete and returns the typed
 * RestResponse. The client is the only shared state, and calls can come in any order.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
namespace Ralnetor.Service.Facade
{
    public class QueryElementFiltersFacade
    {
        private IRestClient restClient;
        public QueryElementFiltersFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

		
		public async Task<RestResponse<Ralnetor.Service.Contract.QueryElementFilters>> GetAll( string groupIds = "")
		{
			// The helper's output follows the trailing slash of the collection path directly,
			// whereas GetSummaries appends it after Summary; the groupIds text, empty by default,
			// goes in unchanged.
			Dictionary<string, object> parameters = new Dictionary<string, object>() { { "groupIds", groupIds } };

			string uri = $"Reporting/QueryElementFilters/{QueryStringHelper.BuildQueryStrings(parameters)}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.QueryElementFilters>();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.QueryElementFilterSummaries>> GetSummaries( string groupIds = "")
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>() { { "groupIds", groupIds } };

			string uri = $"Reporting/QueryElementFilters/Summary{QueryStringHelper.BuildQueryStrings(parameters)}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.QueryElementFilterSummaries>();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.QueryElementFilter>> Get( int queryElementFilterId)
		{
			string uri = $"Reporting/QueryElementFilters/{queryElementFilterId}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.QueryElementFilter>();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.QueryElementFilter>> Create( Ralnetor.Service.Contract.QueryElementFilter queryElementFilter)
		{
			string uri = $"Reporting/QueryElementFilters/";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.QueryElementFilter,Ralnetor.Service.Contract.QueryElementFilter>(queryElementFilter);

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.QueryElementFilter>> Update( int queryElementFilterId,  Ralnetor.Service.Contract.QueryElementFilter queryElementFilter)
		{
			string uri = $"Reporting/QueryElementFilters/{queryElementFilterId}";

			// The filter to replace is chosen by the id in the path, and the body is the whole
			// filter object.
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.QueryElementFilter,Ralnetor.Service.Contract.QueryElementFilter>(queryElementFilter);

		}
					
		public async Task<RestResponse<NoResponse>> Delete( int queryElementFilterId)
		{
			string uri = $"Reporting/QueryElementFilters/{queryElementFilterId}";

			return await restClient.AtUrl(uri).Delete();

		}
					
		public async Task<RestResponse<Ralnetor.Service.Contract.FilterDataItems>> GetDataFor( int? queryElementFilterId = null)
		{
			// The optional nullable id is sent through the query string, not the path. A call with
			// no argument still reaches the Data endpoint, with a null value handed to the helper.
			Dictionary<string, object> parameters = new Dictionary<string, object>() { { "queryElementFilterId", queryElementFilterId } };

			string uri = $"Reporting/QueryElementFilters/Data{QueryStringHelper.BuildQueryStrings(parameters)}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.FilterDataItems>();

		}
					
     }
}
