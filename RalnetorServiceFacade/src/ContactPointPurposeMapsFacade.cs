/*
 * Exposes the CRM/ContactPointPurposeMaps resource as a direct client,
 * ContactPointPurposeMapsFacade, and a batch builder, ContactPointPurposeMapsFacadeBatch, which
 * share the same routes and parameters. The direct methods build a relative path, pass it to
 * IRestClient.AtUrl and await a typed RestResponse. The batch methods fill a Request with the
 * verb, a response type name, an optional body and an absolute Uri built from GetBaseUrl(), then
 * return it unsent. The two classes share no state, each keeping only the client it was given.
 */
#pragma warning disable 1591, 3016, 0108
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	using System.Threading.Tasks;


	public class ContactPointPurposeMapsFacade
	{
		/// <summary>
		/// Held as passed in; a null client throws only when the first call uses it.
		/// </summary>
		private IRestClient restClient;

		public ContactPointPurposeMapsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// The list call takes one required constituent and four optional filters. All five go into
		/// the dictionary, null or not, and QueryStringHelper.BuildQueryStrings turns them into the
		/// text after the trailing slash. For example, constituentId 7 with purposeId 3 yields a
		/// query built from seven, three and three null entries.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.ContactPointPurposeMaps>> GetAll(int constituentId, bool? includeAffiliations = null, int? contactPointId = null, int? contactPointCategoryId = null, int? purposeId = null)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("constituentId", constituentId);
			parameters.Add("includeAffiliations", includeAffiliations);
			parameters.Add("contactPointId", contactPointId);
			parameters.Add("contactPointCategoryId", contactPointCategoryId);
			parameters.Add("purposeId", purposeId);
		    	// Adding a new filter means adding a distinct key here and the same key in the
		    	// batch GetAll, or the two will query differently.
		    	string uri = "CRM/ContactPointPurposeMaps/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ContactPointPurposeMaps>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.ContactPointPurposeMap>> Get(int contactPointPurposeMapId)
		{
			string uri = $"CRM/ContactPointPurposeMaps/{contactPointPurposeMapId}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ContactPointPurposeMap>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.ContactPointPurposeMap>> Create(Ralnetor.Service.Contract.ContactPointPurposeMap contactPointPurposeMap)
		{
			// No id in the path; the server's copy of the new map comes back in the response body.
			string uri = $"CRM/ContactPointPurposeMaps/";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ContactPointPurposeMap, Ralnetor.Service.Contract.ContactPointPurposeMap>(contactPointPurposeMap);
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.ContactPointPurposeMap>> Update(int contactPointPurposeMapId, Ralnetor.Service.Contract.ContactPointPurposeMap contactPointPurposeMap)
		{
			string uri = $"CRM/ContactPointPurposeMaps/{contactPointPurposeMapId}";

			// Sends the full map as the PUT body, addressed by the path id; the id inside the body
			// is not compared with it.
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ContactPointPurposeMap, Ralnetor.Service.Contract.ContactPointPurposeMap>(contactPointPurposeMap);
		}

		public async Task<RestResponse<NoResponse>> Delete(int contactPointPurposeMapId)
		{
			string uri = $"CRM/ContactPointPurposeMaps/{contactPointPurposeMapId}";

			// Carries no body, and the result is typed NoResponse.
			return await restClient.AtUrl(uri).Delete();
		}

    }

	/// <summary>
	/// Builds Request descriptors without sending them. Id is 0 and ContinueOnError is false on
	/// every one, and a caller can change both after the method returns.
	/// </summary>
	public class ContactPointPurposeMapsFacadeBatch
	{
		private IRestClient restClient;
		public ContactPointPurposeMapsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public Ralnetor.Service.Contract.Request GetAll(int constituentId, bool? includeAffiliations = null, int? contactPointId = null, int? contactPointCategoryId = null, int? purposeId = null, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			// The dependency list is copied by reference as given and may be null.
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "GET";
			// Must name the same type that the direct GetAll uses, since this string and the
			// generic argument are kept in step by hand.
			request.ReturnTypeString = "Ralnetor.Service.Contract.ContactPointPurposeMaps";
			request.Content = null;

			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("constituentId", constituentId);
			parameters.Add("includeAffiliations", includeAffiliations);
			parameters.Add("contactPointId", contactPointId);
			parameters.Add("contactPointCategoryId", contactPointCategoryId);
			parameters.Add("purposeId", purposeId);
		    	// Prefixes GetBaseUrl() with no separator inserted, then the same path and query
		    	// string that the direct GetAll builds.
		    	request.Uri = restClient.GetBaseUrl() + "CRM/ContactPointPurposeMaps/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}
		public Ralnetor.Service.Contract.Request Get(int contactPointPurposeMapId, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.ContactPointPurposeMap";
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}CRM/ContactPointPurposeMaps/{contactPointPurposeMapId}";

			return request;
		}

		public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.ContactPointPurposeMap contactPointPurposeMap, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "POST";
			request.ReturnTypeString = "Ralnetor.Service.Contract.ContactPointPurposeMap";
			// Content holds the map object itself; serialization happens wherever the Request is
			// executed.
			request.Content = contactPointPurposeMap;
			request.Uri = restClient.GetBaseUrl() + $"CRM/ContactPointPurposeMaps/";

			return request;
		}

		public Ralnetor.Service.Contract.Request Update(int contactPointPurposeMapId, Ralnetor.Service.Contract.ContactPointPurposeMap contactPointPurposeMap, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "PUT";
			request.ReturnTypeString = "Ralnetor.Service.Contract.ContactPointPurposeMap";
			request.Content = contactPointPurposeMap;
			request.Uri = $"{restClient.GetBaseUrl()}CRM/ContactPointPurposeMaps/{contactPointPurposeMapId}";

			return request;
		}

		public Ralnetor.Service.Contract.Request Delete(int contactPointPurposeMapId, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "DELETE";
			// Uses NoResponse as the return type name, in line with the direct Delete.
			request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}CRM/ContactPointPurposeMaps/{contactPointPurposeMapId}";

			return request;
		}

    }

}
