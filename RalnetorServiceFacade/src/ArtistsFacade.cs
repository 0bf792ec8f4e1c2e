/*
 * Reads and changes artist records over REST by turning each call into a path under TXN/Artists/
 * and handing it to the shared rest client with the matching HTTP verb. Every method awaits one
 * request and returns the client's typed response unchanged.
 */
using Ralnetor.Service.Contract;
using System;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	public class ArtistsFacade
	{
		private IRestClient restClient;

		public ArtistsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		
		public async Task<RestResponse<Artists>> GetAll()
		{
            var uri = $"TXN/Artists/";
            return await restClient.AtUrl(uri)
                .Get<Artists>();
		}
		public async Task<RestResponse<Artist>> Get(int artistId)
		{
            // The path is relative and takes the id as a segment: Get(7) targets TXN/Artists/7.
            var uri = $"TXN/Artists/{artistId}";
            return await restClient.AtUrl(uri)
                .Get<Artist>();
		}
		
		
		public async Task<RestResponse<Artist>> Create(Artist artist)
		{
            var uri = $"TXN/Artists/";
            return await restClient.AtUrl(uri)
                .Post<Artist, Artist>(artist);
		}
		public async Task<RestResponse<Artist>> Update(int artistId, Artist artist)
		{
            // The target record comes from artistId, not from the artist object, so the path and
            // the body can name different artists without this class noticing.
            var uri = $"TXN/Artists/{artistId}";
            return await restClient.AtUrl(uri)
                .Put<Artist, Artist>(artist);
		}
		public async Task<RestResponse<NoResponse>> Delete(int artistId)
		{
            var uri = $"TXN/Artists/{artistId}";
            return await restClient.AtUrl(uri)
                .Delete();
		}
	}
}
