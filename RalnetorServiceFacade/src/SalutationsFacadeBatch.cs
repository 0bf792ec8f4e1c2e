/*
 * Builds Request descriptors for the CRM/Salutations operations instead of sending them, so the
 * caller collects the returned objects and submits them elsewhere. Each method sets the same fixed
 * fields: Id 0, ContinueOnError false and the optional DependsOnRequests. ReturnTypeString names
 * the expected response type as a fully qualified string. The absolute Uri is
 * restClient.GetBaseUrl() followed by the same path the direct SalutationsFacade uses. No HTTP
 * verb is called on the client here.
 */
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class SalutationsFacadeBatch
	{
		/// <summary>
		/// This field is read only through GetBaseUrl, once for each built request.
		/// </summary>
		private IRestClient restClient;

		public SalutationsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public Request GetAll(int constituentId, bool? includeAffiliations = null, bool? defaultOnly = null, bool? includeFromAffiliations = null, DependsOnRequests dependsOnRequests = null)
		{
			// Uri is assigned after the initializer because it depends on the query string built
			// below. ReturnTypeString matches the generic argument that the direct GetAll uses.
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Salutations",
				Content = null 
			};
			var parameters = new Dictionary<string, object>
			{
				{ "constituentId" , constituentId },
				{ "includeAffiliations" , includeAffiliations },
				{ "defaultOnly" , defaultOnly },
				{ "includeFromAffiliations" , includeFromAffiliations },
			};
			// If GetBaseUrl returns B, the Uri is B followed by CRM/Salutations/ and then the
			// query suffix. No separator is inserted, so B must already end with one.
			request.Uri = $"{restClient.GetBaseUrl()}CRM/Salutations/{parameters.BuildQueryStrings()}";
			return request;
		}

		public Request Get(int salutationId, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.Salutation",
				Content = null 
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/Salutations/{salutationId}";
			return request;
		}

		/// <summary>
		/// Create and Update are the only builders here that set Content, while the GET and DELETE
		/// builders leave it null.
		/// </summary>
		public Request Create(Salutation salutation, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.Salutation",
				Content = salutation 
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/Salutations/";
			return request;
		}

		public Request Update(int salutationId, Salutation salutation, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.Salutation",
				Content = salutation 
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/Salutations/{salutationId}";
			return request;
		}

		/// <summary>
		/// ReturnTypeString names NoResponse, which matches the result type of the direct Delete.
		/// </summary>
		public Request Delete(int salutationId, DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
				Content = null 
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/Salutations/{salutationId}";
			return request;
		}

		/// <summary>
		/// dependsOnRequests comes after all nineteen name and id fields, so callers usually pass
		/// it as a named argument.
		/// </summary>
		public Request Generate(int constituentId, int? constituentTypeId = null, int? formulaId = null, string maxLength = "", string fname1 = "", string mname1 = "", string lname1 = "", string prefix1 = "", string suffix1 = "", string status1 = "", int? gender1 = null, string fname2 = "", string mname2 = "", string lname2 = "", string prefix2 = "", string suffix2 = "", string status2 = "", int? gender2 = null, string lnameGroup = "", DependsOnRequests dependsOnRequests = null)
		{
			var request = new Request()
			{
				DependsOnRequests = dependsOnRequests,
				Id = 0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.SalutationResponse",
				Content = null 
			};
			var parameters = new Dictionary<string, object>
			{
				{ "constituentId" , constituentId },
				{ "constituentTypeId" , constituentTypeId },
				{ "formulaId" , formulaId },
				{ "maxLength" , maxLength },
				{ "fname1" , fname1 },
				{ "mname1" , mname1 },
				{ "lname1" , lname1 },
				{ "prefix1" , prefix1 },
				{ "suffix1" , suffix1 },
				{ "status1" , status1 },
				{ "gender1" , gender1 },
				{ "fname2" , fname2 },
				{ "mname2" , mname2 },
				{ "lname2" , lname2 },
				{ "prefix2" , prefix2 },
				{ "suffix2" , suffix2 },
				{ "status2" , status2 },
				{ "gender2" , gender2 },
				{ "lnameGroup" , lnameGroup },
			};
			request.Uri = $"{restClient.GetBaseUrl()}CRM/Salutations/Generate/{parameters.BuildQueryStrings()}";
			return request;
		}
	}
}
