using Ralnetor.Service.Contract;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Ralnetor.Service.Facade
{
	/// <summary>A facade for reading, creating, and updating price type categories
	/// 
	/// See ReferenceData documentation for the complete data model that is exposed through this service
	/// 
	/// </summary>
	/// <remarks>
	/// <p>The <b>PriceTypeCategories</b> service provides methods to read, search, create, and update
	/// Ralnetor price type categories. The <b>PriceTypeCategories</b> service extends the functionality
	/// supported by the ReferenceData service. See ReferenceData service documentation for additional details.
	/// </p>
	/// <seealso cref="Ralnetor.Service.Referencedata"/>
	/// </remarks>
	public class PriceTypeCategoriesFacade
	{
		private IRestClient restClient;
		/// <summary>
		/// The client is stored as given and never replaced. Every method builds a path relative to
		/// it, so one facade serves whichever base address that client points at.
		/// </summary>
		public PriceTypeCategoriesFacade( IRestClient restClient)
		{
			this.restClient = restClient;
		}

		///<summary>
		///Return all price type categories (ticket types)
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
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeCategories"/>
		///<para></para>
		///
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeCategories>> GetAll( bool? maintenanceMode =false, Dictionary<string, object> queryParameters = null)
		{
			// maintenanceMode always goes into the query, even when it keeps its default of false
			// or is passed as null.
			var parameters = new Dictionary<string, object>{{"maintenanceMode", maintenanceMode}};
			// The extra parameters are added after maintenanceMode. If they also hold a
			// "maintenanceMode" key, ToDictionary throws ArgumentException instead of overriding
			// it, and the call fails before any request is sent.
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The path keeps its trailing slash, and the query string is appended straight after
			// it with no separator added here.
			var uri = "ReferenceData/PriceTypeCategories/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PriceTypeCategories>();
		}

		///<summary>
		///Returns a summary list of price type categories.  
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeCategorySummaries"/>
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

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeCategorySummaries>> GetSummaries()
		{
			// This path takes no parameters at all, so maintenanceMode is not sent for summaries.
			var uri = "ReferenceData/PriceTypeCategories/Summary";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PriceTypeCategorySummaries>();
		}

		///<summary>
		///Get price type category with specified system id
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
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeCategory"/>
		///<para></para>
		///
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeCategory>> Get( int id, bool? maintenanceMode =false, Dictionary<string, object> queryParameters = null)
		{
			var parameters = new Dictionary<string, object>{{"maintenanceMode", maintenanceMode}};
			if (queryParameters != null) parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);
			// The id is written straight into the path, so zero and negative ids are sent as they
			// are, for example "ReferenceData/PriceTypeCategories/7" followed by the query string.
			var uri = $"ReferenceData/PriceTypeCategories/{id}{QueryStringHelper.BuildQueryStrings(parameters)}";
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.PriceTypeCategory>();
		}

		///<summary>
		///Create the given price type category
		///<para></para>
		///The web services will failover to the default system credential settings if you do not
		///specify authentication (i.e. user name, password, and domain) on each service call.
		///<para></para>
		///
		///
		///<para></para>
		///Accepts parameter(s): 
		///<para><paramref name=”data”/> PriceTypeCategory data</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeCategory"/>
		///<para></para>
		///
		///
		///<para></para>
		///Example new price type category request XML:
		///<para></para>
		///<code>
		///<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		///</code>
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeCategory>> Create( Ralnetor.Service.Contract.PriceTypeCategory data)
		{
			// This is the same collection path as GetAll, and the HTTP verb is what tells a create
			// apart from a listing.
			var uri = $"ReferenceData/PriceTypeCategories/";
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.PriceTypeCategory, Ralnetor.Service.Contract.PriceTypeCategory>(data);
		}

		///<summary>
		///Update the given price type category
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
		///<para><paramref name=”data”/> PriceTypeCategory data</para>
		///
		///<para></para>
		///Returns: <see cref="Ralnetor.Service.Contract.PriceTypeCategory"/>
		///<para></para>
		///
		///
		///<para></para>
		///Example update price type category request XML:
		///<para></para>
		///<code>
		///<?xml version="1.0" encoding="UTF-8" standalone="yes"?>
		///</code>
		///
		///</summary>

		public async Task<RestResponse<Ralnetor.Service.Contract.PriceTypeCategory>> Update( int id, Ralnetor.Service.Contract.PriceTypeCategory data)
		{
			var uri = $"ReferenceData/PriceTypeCategories/{id}";
			// The same body type is sent and expected back, so the server's copy is returned
			// rather than the data passed in.
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.PriceTypeCategory, Ralnetor.Service.Contract.PriceTypeCategory>(data);
		}

		///<summary>
		///Delete price type category given a system Id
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
			// The path is the same one Get and Update use. Only the verb makes this a delete, and
			// no query string is sent.
			var uri = $"ReferenceData/PriceTypeCategories/{id}";
			return await restClient.AtUrl(uri).Delete();
		}
	}
}
