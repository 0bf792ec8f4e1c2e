/*
 * Wraps the package performance mode of sale rule endpoints as Request objects for later batch
 * submission. Each builder picks GET, POST, PUT or DELETE, assembles an absolute URI from the
 * client's base URL, and records the full name of the contract type expected back. Filters go into
 * the query string, rule objects go into the body, and the caller's dependencies are stored
 * unchanged on each Request.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class PerformancePackageModeOfSalesFacadeBatch
	{
		private IRestClient restClient;
		public PerformancePackageModeOfSalesFacadeBatch(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// asOfDateTime and modeOfSaleId default to null and the two id lists default to empty
		/// strings, so a call with no arguments still passes four entries to QueryStringHelper.
		/// </summary>
		public Request GetAll(DateTime? asOfDateTime = null, int? modeOfSaleId = null, string packageIds = "", string performanceIds = "", DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PerformancePackageModeOfSales" };
			output.Content = null;
			// packageIds and performanceIds are each a single string, and neither is split nor
			// checked here.
			var tempQueryStrings = new Dictionary<string, object> ( ) { { "asOfDateTime", asOfDateTime },
				{ "modeOfSaleId", modeOfSaleId },
				{ "packageIds", packageIds },
				{ "performanceIds", performanceIds }, };
			output.Uri = this.restClient.GetBaseUrl() + "TXN/PerformancePackageModeOfSales/" + QueryStringHelper.BuildQueryStrings(tempQueryStrings);
			return output;
		}
		public Request Get(int performancePackageModeOfSaleId, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="GET", ReturnTypeString="Ralnetor.Service.Contract.PerformancePackageModeOfSale" };
			output.Content = null;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/PerformancePackageModeOfSales/{performancePackageModeOfSaleId}";
			return output;
		}
		public Request Create(PerformancePackageModeOfSale performancePackageModeOfSale, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="POST", ReturnTypeString="Ralnetor.Service.Contract.PerformancePackageModeOfSale" };
			// The rule object becomes the POST body to the collection path, which ends in a slash
			// and carries no query string.
			output.Content = performancePackageModeOfSale;
			output.Uri = this.restClient.GetBaseUrl() + "TXN/PerformancePackageModeOfSales/";
			return output;
		}
		public Request Update(int performancePackageModeOfSaleId, PerformancePackageModeOfSale performancePackageModeOfSale, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="PUT", ReturnTypeString="Ralnetor.Service.Contract.PerformancePackageModeOfSale" };
			// Update sends the rule as a PUT body to the id-specific path, and nothing here
			// reconciles the path id with any id held in the body.
			output.Content = performancePackageModeOfSale;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/PerformancePackageModeOfSales/{performancePackageModeOfSaleId}";
			return output;
		}
		public Request Delete(int performancePackageModeOfSaleId, DependsOnRequests dependsOnRequests = null)
		{
			var output = new Request{DependsOnRequests=dependsOnRequests, Id=0, ContinueOnError=false, HttpMethod="DELETE", ReturnTypeString="Ralnetor.Service.Contract.NoResponse" };
			output.Content = null;
			output.Uri = $"{this.restClient.GetBaseUrl()}TXN/PerformancePackageModeOfSales/{performancePackageModeOfSaleId}";
			return output;
		}
	}
}
