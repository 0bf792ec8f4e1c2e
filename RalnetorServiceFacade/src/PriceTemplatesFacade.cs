/*
 * Sends Price Templates calls immediately through the REST client and returns each awaited typed
 * response. Every method builds a path relative to the service, hands it to AtUrl, and calls the
 * verb that matches the operation: Get to read, Post to create, Put to update and Delete to
 * remove. The client from the constructor is the only shared state, and no method relies on
 * another having run first.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Ralnetor.Service;
using Ralnetor.Service.Contract;
using Ralnetor.Service.Facade;
namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Class used for Service Calls for the PriceTemplates Service.
	/// </summary>
	public class PriceTemplatesFacade
	{
		/// <summary>
		/// Set once by the constructor and used for every call; no base URL is added here, so the
		/// paths are passed relative.
		/// </summary>
		private IRestClient restClient;

		/// <summary>
		/// Class constructor.
		/// </summary>
		/// <param name="restClient">REST client used to send requests.</param>
		public PriceTemplatesFacade(IRestClient restClient)
		{
			// There is no null check, so a null client fails only when a method first calls AtUrl.
			this.restClient = restClient;
		}


		/// <summary>
		/// Gets all Price Templates.
		/// </summary>
		/// <returns>Ralnetor.Service.Contract.PriceTemplates</returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTemplates>> GetAll(


			int? zoneMapId = null,

			int? facilityId = null)
		{
			// Both filters are nullable and go in as null entries when omitted; rendering is left
			// to BuildQueryStrings.
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"zoneMapId",zoneMapId},
                   	 {"facilityId",facilityId}
			 };
			var uri = "TXN/PriceTemplates/" + QueryStringHelper.BuildQueryStrings(queryParameters);
			return await restClient
				.AtUrl(uri)
				.Get<Ralnetor.Service.Contract.PriceTemplates>();
		}

		/// <summary>
		/// Gets all Price Templates Summaries.
		/// </summary>
		/// <returns>Ralnetor.Service.Contract.PriceTemplateSummaries</returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTemplateSummaries>> GetSummaries(


			int? zoneMapId = null,

			int? facilityId = null)
		{
			Dictionary<string, object> queryParameters =
			 new Dictionary<string, object>
			 {
                   	 {"zoneMapId",zoneMapId},
                   	 {"facilityId",facilityId}
			 };
			// Summary has no trailing slash, so the query text follows it directly, unlike
			// GetAll's PriceTemplates/ path.
			var uri = "TXN/PriceTemplates/Summary" + QueryStringHelper.BuildQueryStrings(queryParameters);
			return await restClient
				.AtUrl(uri)
				.Get<Ralnetor.Service.Contract.PriceTemplateSummaries>();
		}

		/// <summary>
		/// Get a PriceTemplate by Id.
		/// </summary>
		/// <returns>Ralnetor.Service.Contract.PriceTemplate</returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTemplate>> Get(
			int priceTemplateId)
		{
			// Example: priceTemplateId 5 gives TXN/PriceTemplates/5.
			var uri = string.Format("TXN/PriceTemplates/{0}", priceTemplateId);
			return await restClient
				.AtUrl(uri)
				.Get<Ralnetor.Service.Contract.PriceTemplate>();
		}

		/// <summary>
		/// Creates a Price Template.
		/// </summary>
		/// <returns>Ralnetor.Service.Contract.PriceTemplate</returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTemplate>> Create(
			Ralnetor.Service.Contract.PriceTemplate priceTemplate)
		{
			// The same object type is both sent and expected back, so the response is the created
			// template as the service returns it.
			var uri = "TXN/PriceTemplates/";
			return await restClient
				.AtUrl(uri)
				.Post<Ralnetor.Service.Contract.PriceTemplate, Ralnetor.Service.Contract.PriceTemplate>(priceTemplate);
		}

		/// <summary>
		/// Updates a Price Template.
		/// </summary>
		/// <returns>Ralnetor.Service.Contract.PriceTemplate</returns>
		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTemplate>> Update(
			int priceTemplateId,

			Ralnetor.Service.Contract.PriceTemplate priceTemplate)
		{
			// The id comes from the parameter, not from the body, and this code does not compare
			// the two.
			var uri = string.Format("TXN/PriceTemplates/{0}", priceTemplateId);
			return await restClient
				.AtUrl(uri)
				.Put<Ralnetor.Service.Contract.PriceTemplate, Ralnetor.Service.Contract.PriceTemplate>(priceTemplate);
		}

		/// <summary>
		/// Deletes a Price Template.
		/// </summary>
		/// <returns>void</returns>
		public async Task<RestResponse<NoResponse>> Delete(
			int priceTemplateId)
		{
			// Delete takes no body and yields NoResponse, so the caller gets only the response
			// status.
			var uri = string.Format("TXN/PriceTemplates/{0}", priceTemplateId);
			return await restClient
				.AtUrl(uri)
				.Delete();
		}
	}
}
