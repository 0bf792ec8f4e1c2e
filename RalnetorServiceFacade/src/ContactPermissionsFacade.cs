/*
 * Wraps the CRM/ContactPermissions REST resource in two forms that build the same paths.
 * ContactPermissionsFacade sends each call at once through the injected IRestClient and returns
 * the awaited, typed RestResponse. ContactPermissionsFacadeBatch builds each call as a Request
 * object and returns it unsent, for a caller to collect and dispatch. The direct class hands AtUrl
 * a relative path, while the batch class puts GetBaseUrl() in front because a Request carries a
 * full Uri. A route change therefore has to be made in both classes, and neither class holds any
 * state beyond the client passed to its constructor.
 */
#pragma warning disable 1591, 3016, 0108
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	using System.Threading.Tasks;


	/// <summary>
	/// Each method maps one HTTP verb and one path onto the client and adds no validation or retry.
	/// Any failure reaches the caller through the awaited task, in whatever form the client reports
	/// it.
	/// </summary>
	public class ContactPermissionsFacade
	{
		/// <summary>
		/// Stored as given with no null check, so a null client fails only when the first method
		/// dereferences it.
		/// </summary>
		private IRestClient restClient;

		public ContactPermissionsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// Every filter is added to the dictionary even when it is null, and
		/// QueryStringHelper.BuildQueryStrings decides how null entries are rendered. For example,
		/// constituentId 42 with both flags left null gives "CRM/ContactPermissions/" followed by
		/// whatever the helper produces for those three entries.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.ContactPermissions>> GetAll(int constituentId, bool? includeAffiliations = null, bool? activeOnly = null)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			// Dictionary.Add throws ArgumentException on a repeated key, so each query parameter
			// name may appear only once.
			parameters.Add("constituentId", constituentId);
			parameters.Add("includeAffiliations", includeAffiliations);
			parameters.Add("activeOnly", activeOnly);
		    	string uri = "CRM/ContactPermissions/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ContactPermissions>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.ContactPermission>> Get(int contactPermissionId)
		{
			string uri = $"CRM/ContactPermissions/{contactPermissionId}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ContactPermission>();
		}

		/// <summary>
		/// Posts the transaction request to a fixed sub-route and expects a ContactPermissions
		/// collection back, not the single item that Create returns.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.ContactPermissions>> ForTransaction(Ralnetor.Service.Contract.ContactPermissionsTransactionRequest contactPermissionsTransactionRequest)
		{
			string uri = "CRM/ContactPermissions/ForTransaction";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ContactPermissionsTransactionRequest, Ralnetor.Service.Contract.ContactPermissions>(contactPermissionsTransactionRequest);
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.ContactPermission>> Create(Ralnetor.Service.Contract.ContactPermission contactPermission)
		{
			// The path carries no id; the created item comes back in the response, typed as
			// ContactPermission.
			string uri = $"CRM/ContactPermissions/";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ContactPermission, Ralnetor.Service.Contract.ContactPermission>(contactPermission);
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.ContactPermission>> Update(int contactPermissionId, Ralnetor.Service.Contract.ContactPermission contactPermission)
		{
			// The id travels in the path and the full item in the body; nothing here checks that
			// the two agree.
			string uri = $"CRM/ContactPermissions/{contactPermissionId}";

			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ContactPermission, Ralnetor.Service.Contract.ContactPermission>(contactPermission);
		}

		public async Task<RestResponse<NoResponse>> Delete(int contactPermissionId)
		{
			string uri = $"CRM/ContactPermissions/{contactPermissionId}";

			// Sends no body, and the response is typed NoResponse.
			return await restClient.AtUrl(uri).Delete();
		}

    }

	/// <summary>
	/// Each method returns a fresh Request that describes one call and sends nothing. Id is always
	/// 0 and ContinueOnError is always false, so a caller that needs distinct ids or tolerant
	/// execution must set them on the returned object.
	/// </summary>
	public class ContactPermissionsFacadeBatch
	{
		private IRestClient restClient;
		public ContactPermissionsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public Ralnetor.Service.Contract.Request GetAll(int constituentId, bool? includeAffiliations = null, bool? activeOnly = null, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			// Stored as given, null by default; this class never reads it.
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "GET";
			// This string has to stay in step with the generic type that the direct facade uses
			// for the same call, because nothing in this code ties the two together.
			request.ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissions";
			request.Content = null;

			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("constituentId", constituentId);
			parameters.Add("includeAffiliations", includeAffiliations);
			parameters.Add("activeOnly", activeOnly);
		    	// The base URL and the path are joined with no separator added here, so the result
		    	// depends on how GetBaseUrl() ends.
		    	request.Uri = restClient.GetBaseUrl() + "CRM/ContactPermissions/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}
		public Ralnetor.Service.Contract.Request Get(int contactPermissionId, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.ContactPermission";
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}CRM/ContactPermissions/{contactPermissionId}";

			return request;
		}

		public Ralnetor.Service.Contract.Request ForTransaction(Ralnetor.Service.Contract.ContactPermissionsTransactionRequest contactPermissionsTransactionRequest, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "POST";
			request.ReturnTypeString = "Ralnetor.Service.Contract.ContactPermissions";
			// The argument object is placed in Content as it is; turning it into a body is left to
			// whatever sends the Request.
			request.Content = contactPermissionsTransactionRequest;
			request.Uri = restClient.GetBaseUrl() + "CRM/ContactPermissions/ForTransaction";

			return request;
		}

		public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.ContactPermission contactPermission, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "POST";
			request.ReturnTypeString = "Ralnetor.Service.Contract.ContactPermission";
			request.Content = contactPermission;
			request.Uri = restClient.GetBaseUrl() + $"CRM/ContactPermissions/";

			return request;
		}

		public Ralnetor.Service.Contract.Request Update(int contactPermissionId, Ralnetor.Service.Contract.ContactPermission contactPermission, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "PUT";
			request.ReturnTypeString = "Ralnetor.Service.Contract.ContactPermission";
			request.Content = contactPermission;
			request.Uri = $"{restClient.GetBaseUrl()}CRM/ContactPermissions/{contactPermissionId}";

			return request;
		}

		public Ralnetor.Service.Contract.Request Delete(int contactPermissionId, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "DELETE";
			// Names NoResponse, matching the RestResponse<NoResponse> type of the direct Delete.
			request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
			request.Content = null;
			request.Uri = $"{restClient.GetBaseUrl()}CRM/ContactPermissions/{contactPermissionId}";

			return request;
		}

    }

}
