/*
 * Builds, without sending, Request descriptors for the ModesOfSale endpoints so they can be
 * grouped into a batch call. It covers listing, the summary list, reading one item, create, update
 * and delete. Each method fills a new Request with the HTTP verb, the contract type name the
 * response is read as, the optional dependency list, Id 0 and ContinueOnError false. It then sets
 * Content and an absolute Uri built from the injected client's base URL. The client is only read
 * for that base URL, and nothing here performs I/O.
 */
using System;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class ModesOfSaleFacadeBatch
    {
		/// <summary>
		/// Used only for GetBaseUrl. The constructor does no null check, so a null client fails
		/// with a NullReferenceException when a builder runs, not at construction.
		/// </summary>
		private IRestClient restClient;
		public ModesOfSaleFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// Generates a Request object for Get All ModesOfSale
		/// </summary>
		public Ralnetor.Service.Contract.Request GetAll(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			// ReturnTypeString names the plural collection type, while Get, Create and Update name
			// the single ModeOfSale type. It is plain text rather than a typeof, so renaming a
			// contract type does not update it.
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ModesOfSale"
            };
			Request.Content=null;
			
			// The base URL is concatenated with no separator added, so the Uri is only well formed
			// if the base already ends in one. This path keeps its trailing slash, while the
			// Summary path below has none.
			Request.Uri= restClient.GetBaseUrl() + "TXN/ModesOfSale/" ;

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Get Summaries
		/// </summary>
		public Ralnetor.Service.Contract.Request GetSummaries(Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSaleSummaries"
            };
			Request.Content=null;
			
			Request.Uri= restClient.GetBaseUrl() + "TXN/ModesOfSale/Summary" ;

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Get ModesOfSale
		/// </summary>
		public Ralnetor.Service.Contract.Request Get(int modeOfSaleId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "GET",
				ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSale"
            };
			Request.Content=null;
			
			// The id is written as decimal digits: with base B and id 12 the Uri is B +
			// "TXN/ModesOfSale/12". No range check is made, so 0 or negative ids pass through as
			// they are.
			Request.Uri= string.Format("{0}TXN/ModesOfSale/{1}" ,restClient.GetBaseUrl(), modeOfSaleId);

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Create ModesOfSale
		/// </summary>
		public Ralnetor.Service.Contract.Request Create(Ralnetor.Service.Contract.ModeOfSale modeOfSale, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "POST",
				ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSale"
            };
			// Content holds the ModeOfSale passed in. A null argument is accepted and stored as
			// null.
			Request.Content=modeOfSale;
			
			Request.Uri= restClient.GetBaseUrl() + "TXN/ModesOfSale/" ;

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Update ModesOfSale
		/// </summary>
		public Ralnetor.Service.Contract.Request Update(int modeOfSaleId, Ralnetor.Service.Contract.ModeOfSale modeOfSale, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "PUT",
				ReturnTypeString = "Ralnetor.Service.Contract.ModeOfSale"
            };
			// The id goes into the Uri and the object into Content separately, and nothing here
			// checks that they describe the same record.
			Request.Content=modeOfSale;
			
			Request.Uri= string.Format("{0}TXN/ModesOfSale/{1}" ,restClient.GetBaseUrl(), modeOfSaleId);

			return Request;
		}

		/// <summary>
		/// Generates a Request object for Delete ModesOfSale
		/// </summary>
		public Ralnetor.Service.Contract.Request Delete(int modeOfSaleId, Ralnetor.Service.Contract.DependsOnRequests dependsOnRequests=null)
		{
			// No body is expected back, so the return type is NoResponse and Content stays null.
			var Request = new Ralnetor.Service.Contract.Request
			{
				DependsOnRequests = dependsOnRequests,
				Id=0,
				ContinueOnError = false,
				HttpMethod = "DELETE",
				ReturnTypeString = "Ralnetor.Service.Contract.NoResponse"
            };
			Request.Content=null;
			
			Request.Uri= string.Format("{0}TXN/ModesOfSale/{1}" ,restClient.GetBaseUrl(), modeOfSaleId);

			return Request;
		}
	}
}
