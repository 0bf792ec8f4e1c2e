/*
 * Builds Request descriptions of the artist operations and returns them to the caller instead of
 * sending them. Each method fills a fresh Request with the caller's dependencies, Id 0,
 * ContinueOnError false, the body if any, the HTTP verb, the expected contract type name as text,
 * and an absolute URI made from the client's base URL plus the artist route. GetBaseUrl is the
 * only client member used here.
 */
using Ralnetor.Service.Contract;
using System;
using System.Web;

namespace Ralnetor.Service.Facade
{
	public class ArtistsFacadeBatch
	{
		private IRestClient restClient;

		public ArtistsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		
		public Request GetAll(DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = null;

			request.HttpMethod = "GET";
			// ReturnTypeString is a plain literal, so renaming the Artists contract type will not
			// update it and the compiler will not flag the mismatch.
			request.ReturnTypeString = "Ralnetor.Service.Contract.Artists";
			request.Uri = restClient.GetBaseUrl() + string.Format("TXN/Artists/");
			return request;
		}
		public Request Get(int artistId, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = null;

			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.Artist";
			// For artistId 7 and a base URL B this yields B + "TXN/Artists/7"; no slash is
			// inserted between the base URL and the route.
			request.Uri = restClient.GetBaseUrl() + string.Format("TXN/Artists/{0}", artistId);
			return request;
		}

		
		public Request Create(Artist artist, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = artist;

			request.HttpMethod = "POST";
			request.ReturnTypeString = "Ralnetor.Service.Contract.Artist";
			request.Uri = restClient.GetBaseUrl() + string.Format("TXN/Artists/");
			return request;
		}
		public Request Update(int artistId, Artist artist, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = artist;

			request.HttpMethod = "PUT";
			request.ReturnTypeString = "Ralnetor.Service.Contract.Artist";
			request.Uri = restClient.GetBaseUrl() + string.Format("TXN/Artists/{0}", artistId);
			return request;
		}
		public Request Delete(int artistId, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request();
			
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.Content = null;

			request.HttpMethod = "DELETE";
			// Delete names NoResponse as its return type, matching the direct facade's Delete.
			request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
			request.Uri = restClient.GetBaseUrl() + string.Format("TXN/Artists/{0}", artistId);
			return request;
		}

		
	}
}
