/*
 * Calls the package price type endpoints directly and awaits each response: a filtered list, read
 * by id, create, update and delete. Paths are relative and are handed to the client's AtUrl, which
 * pairs them with the typed Get, Post, Put or Delete call. Unlike the batch builders, no base URL
 * is added here.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;
using System.Threading.Tasks;

namespace Ralnetor.Service.Facade
{
	public class PackagePriceTypesFacade
    {
		private IRestClient restClient;
		public PackagePriceTypesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.PackagePriceTypes>> GetAll(string packageIds)
		{
			// packageIds arrives as one string and goes into the dictionary as given. How a null
			// or empty value appears in the query is left to QueryStringHelper.
			Dictionary<string,object> parameters = new Dictionary<string,object> { 
				{"packageIds",packageIds},
			};

			var uri = "TXN/PackagePriceTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PackagePriceTypes>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.PackagePriceType>> Get(int packagePriceTypeId)
		{
			var uri = string.Format("TXN/PackagePriceTypes/{0}",packagePriceTypeId);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PackagePriceType>();
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.PackagePriceType>> Create(PackagePriceType packagePriceType)
		{
			var uri = "TXN/PackagePriceTypes/";
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PackagePriceType, Ralnetor.Service.Contract.PackagePriceType>(packagePriceType);
		}

		public async Task<RestResponse<Ralnetor.Service.Contract.PackagePriceType>> Update(int packagePriceTypeId, PackagePriceType packagePriceType)
		{
			var uri = string.Format("TXN/PackagePriceTypes/{0}",packagePriceTypeId);
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.PackagePriceType, Ralnetor.Service.Contract.PackagePriceType>(packagePriceType);
		}

		public async Task<RestResponse<Ralnetor.Service.NoResponse>> Delete(int packagePriceTypeId)
		{
			var uri = string.Format("TXN/PackagePriceTypes/{0}",packagePriceTypeId);
			// Delete uses the non-generic call and yields a NoResponse result, so there is no
			// typed body to read.
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
