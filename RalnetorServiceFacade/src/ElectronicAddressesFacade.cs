/*
 * Covers the CRM/ElectronicAddresses resource: a filtered list, single reads, a login-attachment
 * check, moving an address to another constituent, and create, update and delete.
 * ElectronicAddressesFacade performs each call through IRestClient with a relative path and awaits
 * a typed RestResponse. ElectronicAddressesFacadeBatch builds the same calls as unsent Request
 * objects with absolute Uris from GetBaseUrl(), Id 0 and ContinueOnError false. The two classes
 * repeat their routes and parameter names independently, so any change has to be copied across.
 */
#pragma warning disable 1591, 3016, 0108
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	using System.Threading.Tasks;


	public class ElectronicAddressesFacade
	{
		/// <summary>
		/// Kept exactly as passed; a null value surfaces only when a method dereferences it.
		/// </summary>
		private IRestClient restClient;

		public ElectronicAddressesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// Unlike the other list calls in this namespace, every parameter here is optional,
		/// including the constituent filter, which is a single string. The two string filters
		/// default to an empty string rather than null, and the other filters default to null. All
		/// seven entries are passed to QueryStringHelper.BuildQueryStrings, which decides which of
		/// them appear in the URL.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.ElectronicAddresses>> GetAll(string constituentIds = "", bool? includeAffiliations = null, bool? primaryOnly = null, bool? includeFromAffiliations = null, bool? useGeneralPublic = null, string address = "", int? electronicAddressTypeId = null)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("constituentIds", constituentIds);
			parameters.Add("includeAffiliations", includeAffiliations);
			parameters.Add("primaryOnly", primaryOnly);
			parameters.Add("includeFromAffiliations", includeFromAffiliations);
			parameters.Add("useGeneralPublic", useGeneralPublic);
			parameters.Add("address", address);
			parameters.Add("electronicAddressTypeId", electronicAddressTypeId);
		    	// Dictionary.Add rejects duplicate keys with ArgumentException, so each of the
		    	// seven names must stay distinct.
		    	string uri = "CRM/ElectronicAddresses/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ElectronicAddresses>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.ElectronicAddress>> Get(int electronicAddressId)
		{
			string uri = $"CRM/ElectronicAddresses/{electronicAddressId}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ElectronicAddress>();
		}

		/// <summary>
		/// A GET on a sub-route of one address, returning an AttachedToLogin result rather than the
		/// address itself.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.AttachedToLogin>> IsAttachedToLogin(int electronicAddressId)
		{
			string uri = $"CRM/ElectronicAddresses/{electronicAddressId}/IsAttachedToLogin";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.AttachedToLogin>();
		}

		/// <summary>
		/// The target constituent goes both into the path after MoveTo and into the POST body as a
		/// bare int, and the moved address comes back typed as ElectronicAddress.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.ElectronicAddress>> Move(int electronicAddressId, int constituentId)
		{
			string uri = $"CRM/ElectronicAddresses/{electronicAddressId}/MoveTo/{constituentId}";

			return await restClient.AtUrl(uri).Post<int, Ralnetor.Service.Contract.ElectronicAddress>(constituentId);
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.ElectronicAddress>> Create(Ralnetor.Service.Contract.ElectronicAddress electronicAddress)
		{
			// The path holds no id; the stored address is returned in the response.
			string uri = $"CRM/ElectronicAddresses/";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ElectronicAddress, Ralnetor.Service.Contract.ElectronicAddress>(electronicAddress);
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.ElectronicAddress>> Update(int electronicAddressId, Ralnetor.Service.Contract.ElectronicAddress electronicAddress)
		{
			// Path id and body are sent together with no check that they refer to the same
			// address.
			string uri = $"CRM/ElectronicAddresses/{electronicAddressId}";

			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ElectronicAddress, Ralnetor.Service.Contract.ElectronicAddress>(electronicAddress);
		}

		public async Task<RestResponse<NoResponse>> Delete(int electronicAddressId)
		{
			string uri = $"CRM/ElectronicAddresses/{electronicAddressId}";

			// No body is sent, and the result type is NoResponse.
			return await restClient.AtUrl(uri).Delete();
		}

    }

	/// <summary>
	/// Each method fills a new Request and returns it without sending. The caller owns the instance
	/// and may change Id or ContinueOnError before dispatch.
	/// </summary>
	public class ElectronicAddressesFacadeBatch
	{
		private IRestClient restClient;
		public ElectronicAddressesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public Ralnetor.Service.Contract.Request GetAll(string constituentIds = "", bool? includeAffiliations = null, bool? primaryOnly = null, bool? includeFromAffiliations = null, bool? useGeneralPublic = null, string address = "", int? electronicAddressTypeId = null, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			// Stored as given, null by default.
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "GET";
			// Has to name the same type that the direct method uses as its generic argument; the
			// pairing is kept by hand.
			request.ReturnTypeString = "Ralnetor.Service.Contract.ElectronicAddresses";
			request.Content = null;

			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("constituentIds", constituentIds);
			parameters.Add("includeAffiliations", includeAffiliations);
			parameters.Add("primaryOnly", primaryOnly);
			parameters.Add("includeFromAffiliations", includeFromAffiliations);
			parameters.Add("useGeneralPublic", useGeneralPublic);
			parameters.Add("address", address);
			parameters.Add("electronicAddressTypeId", electronicAddressTypeId);
		    	// Prefixes the base URL with no separator inserted, then the same path and
		    	// seven-entry query as the direct GetAll.
		    	request.Uri = restClient.GetBaseUrl() + "CRM/ElectronicAddresses/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}
		public Ralnetor.Service.Contract.Request Get(int electronicAddressId, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.ElectronicAddress";
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}CRM/ElectronicAddresses/{electronicAddressId}";

			return request;
		}

		public Ralnetor.Service.Contract.Request IsAttachedToLogin(int electronicAddressId, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.AttachedToLogin";
			request.Content = null;
			// Same sub-route as the direct IsAttachedToLogin, made absolute with GetBaseUrl().
			request.Uri = $"{restClient.GetBaseUrl()}CRM/ElectronicAddresses/{electronicAddressId}/IsAttachedToLogin";

			return request;
		}

		public Ralnetor.Service.Contract.Request Move(int electronicAddressId, int constituentId, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "POST";
			request.ReturnTypeString = "Ralnetor.Service.Contract.ElectronicAddress";
			// The int constituentId is boxed into Content as the body, matching the direct Move,
			// while the same id also appears in the Uri.
			request.Content = constituentId;
			request.Uri = $"{restClient.GetBaseUrl()}CRM/ElectronicAddresses/{electronicAddressId}/MoveTo/{constituentId}";

			return request;
		}

		public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.ElectronicAddress electronicAddress, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "POST";
			request.ReturnTypeString = "Ralnetor.Service.Contract.ElectronicAddress";
			// Content is the address object as given; turning it into a body is left to whoever
			// executes the Request.
			request.Content = electronicAddress;
			request.Uri = restClient.GetBaseUrl() + $"CRM/ElectronicAddresses/";

			return request;
		}

		public Ralnetor.Service.Contract.Request Update(int electronicAddressId, Ralnetor.Service.Contract.ElectronicAddress electronicAddress, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "PUT";
			request.ReturnTypeString = "Ralnetor.Service.Contract.ElectronicAddress";
			request.Content = electronicAddress;
			request.Uri = $"{restClient.GetBaseUrl()}CRM/ElectronicAddresses/{electronicAddressId}";

			return request;
		}

		public Ralnetor.Service.Contract.Request Delete(int electronicAddressId, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "DELETE";
			// Uses NoResponse as the response type name, consistent with the direct Delete.
			request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}CRM/ElectronicAddresses/{electronicAddressId}";

			return request;
		}

    }

}
