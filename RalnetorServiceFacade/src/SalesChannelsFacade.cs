using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Facade class for the Sales Channels' endpoint.
	/// Sales Channels are used to further categorize memberships, performance series and performances for sales and marketing purposes.
	/// </summary>
	public class SalesChannelsFacade
	{
		
		/// <value>Property <c>restClient</c> It's the reference of the RestClient.</value>
		private IRestClient restClient;
		/// <summary>
		/// Constructor with param <c>restClient</c> as IRestClient which will be used to send requests.
		/// </summary>
		/// <param name="restClient">Specify the restClient which will be used to send requests</param>
		public SalesChannelsFacade(IRestClient restClient){
			// The client is kept as given. Each call below passes it a path relative to its base
			// URL.
			this.restClient = restClient;
		}

		/// <summary>
		/// Endpoint of the base path [Get /SalesChannels].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalesChannels>> GetAll(string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string,dynamic> queryParameters = null){
			// The filter defaults to "readwrite" and maintenanceMode to false, and both are always
			// sent. Passing null for either still adds its key.
			Dictionary<string,dynamic> parameters = new Dictionary<string,dynamic>{{"filter", filter}, {"maintenanceMode", maintenanceMode}};
			// A caller key equal to "filter" or "maintenanceMode" makes ToDictionary throw
			// ArgumentException. Use the named arguments to change those two.
			if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The path is relative here, unlike in the batch facade, because AtUrl resolves it
			// against the client's base URL.
			string uri = $"ReferenceData/SalesChannels/" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SalesChannels>();
		}

		/// <summary>
		/// Endpoint of the sub-path [Get /SalesChannels/Summary].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalesChannelSummaries>> GetSummaries(){
			// Summary sends no filter or maintenanceMode, so any filtering the other GETs get from
			// the defaults does not apply here.
			string uri = $"ReferenceData/SalesChannels/Summary";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SalesChannelSummaries>();
		}

		/// <summary>
		/// Endpoint of the sub-path [Get /SalesChannels/{id}].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalesChannel>> Get(int id, string filter = "readwrite", bool? maintenanceMode = false, Dictionary<string,dynamic> queryParameters = null){
			Dictionary<string,dynamic> parameters = new Dictionary<string,dynamic>{{"filter", filter}, {"maintenanceMode", maintenanceMode}};
			if(queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id goes in before the query string, for example
			// "ReferenceData/SalesChannels/7?filter=readwrite...", assuming the helper adds the
			// leading '?'.
			string uri = $"ReferenceData/SalesChannels/{id}" + Ralnetor.Service.Facade.QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.SalesChannel>();
		}

		/// <summary>
		/// Endpoint of the sub-path [Post /SalesChannels].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalesChannel>> Create(Ralnetor.Service.Contract.SalesChannel data){
			string uri = $"ReferenceData/SalesChannels/";
			// The same contract type is both sent and read back, so the result is the channel as
			// the service stored it.
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.SalesChannel, Ralnetor.Service.Contract.SalesChannel>(data);
		}

		/// <summary>
		/// Endpoint of the sub-path [Put /SalesChannels/{id}].
		/// </summary>
		public async Task<RestResponse<Ralnetor.Service.Contract.SalesChannel>> Update(int id, Ralnetor.Service.Contract.SalesChannel data){
			string uri = $"ReferenceData/SalesChannels/{id}";
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.SalesChannel, Ralnetor.Service.Contract.SalesChannel>(data);
		}

		/// <summary>
		/// Endpoint of the sub-path [Delete /SalesChannels/{id}].
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int id){
			string uri = $"ReferenceData/SalesChannels/{id}";
			// Delete returns NoResponse, so callers should check only the response status.
			return await restClient.AtUrl(uri).Delete();
		}

	}
}
