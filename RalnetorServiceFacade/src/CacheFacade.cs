/*
 * Wraps one server call: Init sends a GET to Cache/init through the injected rest client and
 * returns the response with no typed body.
 */
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	public class CacheFacade
	{
		private IRestClient restClient;

		public CacheFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// 
		/// clears cache on next restart
		/// </summary>
		public async Task<RestResponse<NoResponse>> Init()
		{
			string uri = "Cache/init";
			return await restClient.AtUrl(uri).Get<NoResponse>();
		}
	}
}
