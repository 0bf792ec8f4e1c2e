/*
 * Builds the batch form of the Cache/init GET without sending it: a Request whose Uri is the
 * client's base URL followed by the path.
 */
namespace Ralnetor.Service.Facade
{
	public class CacheFacadeBatch
	{
		private IRestClient restClient;

		public CacheFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// 
		/// clears cache on next restart
		/// </summary>
		public Ralnetor.Service.Contract.Request Init(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests = null)
		{
			// Id is set to 0 here; BatchFacade.With overwrites it with the queue position.
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				Content = null,
				Uri = $"{restClient.GetBaseUrl()}Cache/init",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
			};

			return request;
		}
	}
}
