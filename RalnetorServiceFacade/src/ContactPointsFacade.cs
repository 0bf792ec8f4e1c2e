/*
 * Offers one read on the CRM/ContactPoints resource in two forms. ContactPointsFacade sends the
 * list query through IRestClient and awaits the typed ContactPoints response.
 * ContactPointsFacadeBatch returns an unsent GET Request with the same query, an absolute Uri
 * built from GetBaseUrl(), Id 0 and ContinueOnError false.
 */
#pragma warning disable 1591, 3016, 0108
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	using System.Threading.Tasks;


	public class ContactPointsFacade
	{
		private IRestClient restClient;

		public ContactPointsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}


		/// <summary>
		/// constituentId is always sent, and includeAffiliations is added even when null, leaving
		/// its rendering to QueryStringHelper.BuildQueryStrings.
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.ContactPoints>> GetAll(int constituentId, bool? includeAffiliations = null)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("constituentId", constituentId);
			parameters.Add("includeAffiliations", includeAffiliations);
		    	string uri = "CRM/ContactPoints/" + QueryStringHelper.BuildQueryStrings(parameters);

			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ContactPoints>();
		}

    }

	public class ContactPointsFacadeBatch
	{
		private IRestClient restClient;
		public ContactPointsFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// The query has to match the direct GetAll key for key, because the two are built
		/// separately.
		/// </summary>
		public Ralnetor.Service.Contract.Request GetAll(int constituentId, bool? includeAffiliations = null, DependsOnRequests dependsOnRequests = null)
		{
			Ralnetor.Service.Contract.Request request = new Ralnetor.Service.Contract.Request();
			request.DependsOnRequests = dependsOnRequests;
			request.Id = 0;
			request.ContinueOnError = false;
			request.HttpMethod = "GET";
			request.ReturnTypeString = "Ralnetor.Service.Contract.ContactPoints";
			request.Content = null;

			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("constituentId", constituentId);
			parameters.Add("includeAffiliations", includeAffiliations);
		    	// The base URL is joined to the path with nothing inserted between them.
		    	request.Uri = restClient.GetBaseUrl() + "CRM/ContactPoints/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}
    }

}
