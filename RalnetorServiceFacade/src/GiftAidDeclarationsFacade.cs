/*
 * Sends list, read, create, update and delete calls for the CRM/GiftAidDeclarations resource
 * through an injected IRestClient, each awaiting a typed RestResponse. Paths are relative and
 * passed to AtUrl; the single-item calls put the declaration id in the path, and create and update
 * send the declaration as the body.
 */
#pragma warning disable 1591, 3016, 0108
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	using System.Threading.Tasks;


	public class GiftAidDeclarationsFacade
	{
		/// <summary>
		/// Stored without a null check, so a null client fails at the first call.
		/// </summary>
		private IRestClient restClient;

		public GiftAidDeclarationsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// constituentId is always sent, and includeAffiliations is added even when null, leaving
		/// its rendering to QueryStringHelper.BuildQueryStrings.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.GiftAidDeclarations>> GetAll(int constituentId, bool? includeAffiliations = null)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("constituentId", constituentId);
			parameters.Add("includeAffiliations", includeAffiliations);
		    	string uri = "CRM/GiftAidDeclarations/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidDeclarations>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.GiftAidDeclaration>> Get(int giftAidDeclarationId)
		{
			string uri = $"CRM/GiftAidDeclarations/{giftAidDeclarationId}";

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.GiftAidDeclaration>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.GiftAidDeclaration>> Create(Ralnetor.Service.Contract.GiftAidDeclaration giftAidDeclaration)
		{
			// The path names no id; the created declaration comes back typed as
			// GiftAidDeclaration.
			string uri = $"CRM/GiftAidDeclarations/";

			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.GiftAidDeclaration, Ralnetor.Service.Contract.GiftAidDeclaration>(giftAidDeclaration);
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.GiftAidDeclaration>> Update(int giftAidDeclarationId, Ralnetor.Service.Contract.GiftAidDeclaration giftAidDeclaration)
		{
			string uri = $"CRM/GiftAidDeclarations/{giftAidDeclarationId}";

			// The id in the path and the body are not checked against each other here.
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.GiftAidDeclaration, Ralnetor.Service.Contract.GiftAidDeclaration>(giftAidDeclaration);
		}

		public async Task<RestResponse<NoResponse>> Delete(int giftAidDeclarationId)
		{
			string uri = $"CRM/GiftAidDeclarations/{giftAidDeclarationId}";

			// Sends no body, and the response is typed NoResponse.
			return await restClient.AtUrl(uri).Delete();
		}

    }
}
