using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	/// <summary>A facade for reading, creating, and updating price type reasons
	/// 
	/// See ReferenceData documentation for the complete data model that is exposed through this service
	/// 
	/// </summary>
	/// <remarks>
	/// <p>The <b>PriceTypeReasons</b> service provides methods to read, search, create, and update
	/// Ralnetor price type reasons. The <b>PriceTypeReasons</b> service extends the functionality
	/// supported by the ReferenceData service. See ReferenceData service documentation for additional details.
	/// </p>
	/// <seealso cref="Ralnetor.Service.Referencedata"/>
	/// </remarks>
	public class PriceTypeReasonsFacade
	{
		/// <summary>
		/// Every path below is relative to this client, which is never replaced.
		/// </summary>
		private IRestClient restClient;
		public PriceTypeReasonsFacade( IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///Return all price type reasons
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”maintenanceMode”/> true to display only data that is active in maintenance sets, otherwise false.</para>
		///
		///<para><paramref name=”queryParameters”/> Additional query string parameters  e.g. for pagination</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeReasons"/>
		///<para></para>
		///
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeReasons>> GetAll( bool? maintenanceMode =false, Dictionary<string, object> queryParameters = null)
		{
			// maintenanceMode is always sent, including when it is false or null.
			var parameters = new Dictionary<string, object>{{"maintenanceMode", maintenanceMode}};
			// A "maintenanceMode" key in queryParameters makes ToDictionary throw
			// ArgumentException instead of overriding it.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The trailing slash is kept, and the query string is appended with no separator added
			// here.
			var uri = "ReferenceData/PriceTypeReasons/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PriceTypeReasons>();
		}

		///<summary>
		///Returns a summary list of price type reasons.  
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeReasonSummaries"/>
		///<para></para>
		///
		///
		///<para></para>
		///Example summaries request XML:
		///<para></para>
		///<code>
		///<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		///</code>
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeReasonSummaries>> GetSummaries()
		{
			var uri = "ReferenceData/PriceTypeReasons/Summary";
			// Summaries are requested with no parameters.
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PriceTypeReasonSummaries>();
		}

		///<summary>
		///Get price type reason with specified system id
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”id”/> Unique id</para>
		///
		///<para><paramref name=”maintenanceMode”/> true to display only data that is active in maintenance sets, otherwise false.</para>
		///
		///<para><paramref name=”queryParameters”/> Additional query string parameters  </para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeReason"/>
		///<para></para>
		///
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeReason>> Get( int id, bool? maintenanceMode =false, Dictionary<string, object> queryParameters = null)
		{
			var parameters = new Dictionary<string, object>{{"maintenanceMode", maintenanceMode}};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id is written unvalidated into the path, followed directly by the query string.
			var uri = $"ReferenceData/PriceTypeReasons/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PriceTypeReason>();
		}

		///<summary>
		///Create the given price type reason
		///<para></para>
		///The web services will failover to the default system credential settings if you do not
		///specify authentication (i.e. user name, password, and domain) on each service call.
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”data”/> PriceTypeReason data</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeReason"/>
		///<para></para>
		///
		///
		///<para></para>
		///Example new price type reason request XML:
		///<para></para>
		///<code>
		///<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		///</code>
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeReason>> Create( Ralnetor.Service.Contract.PriceTypeReason data)
		{
			// The collection path with the POST verb means create. No query is sent.
			var uri = $"ReferenceData/PriceTypeReasons/";
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PriceTypeReason, Ralnetor.Service.Contract.PriceTypeReason>(data);
		}

		///<summary>
		///Update the given price type reason
		///<para></para>
		///The web services will failover to the default system credential settings if you do not
		///specify authentication (i.e. user name, password, and domain) on each service call.
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”id”/> Internal key</para>
		///
		///<para><paramref name=”data”/> PriceTypeReason data</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeReason"/>
		///<para></para>
		///
		///
		///<para></para>
		///Example update price type reason request XML:
		///<para></para>
		///<code>
		///<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		///</code>
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeReason>> Update( int id, Ralnetor.Service.Contract.PriceTypeReason data)
		{
			var uri = $"ReferenceData/PriceTypeReasons/{id}";
			// The same type is sent and received, so the server's version comes back.
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.PriceTypeReason, Ralnetor.Service.Contract.PriceTypeReason>(data);
		}

		///<summary>
		///Delete price type reason given a system Id
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”id”/> id</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.NoResponse"/>
		///<para></para>
		///
		///
		///</summary>

		public async Task<RestResponse<NoResponse>> Delete( int id)
		{
			var uri = $"ReferenceData/PriceTypeReasons/{id}";
			// Delete uses the id path with no query string and returns NoResponse.
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
