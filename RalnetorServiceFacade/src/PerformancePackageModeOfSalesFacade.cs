using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	/// <summary>
	/// Direct calls for package performance mode-of-sale rules, addressed by rule id.
	/// </summary>
	public class PerformancePackageModeOfSalesFacade
	{
		private IRestClient restClient;
		public PerformancePackageModeOfSalesFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}
		/// <summary>
		/// Returns all package performance mode of sale rules by specified filters
		/// </summary>
		public async Task<RestResponse<PerformancePackageModeOfSales>> GetAll(System.DateTime? asOfDateTime = null, int? modeOfSaleId = null, string packageIds = "", string performanceIds = "")
		{
			// asOfDateTime is a DateTime?; how it is formatted in the query string is up to
			// QueryStringHelper.
			var parameters = new Dictionary<string, object> { { "asOfDateTime", asOfDateTime }, { "modeOfSaleId", modeOfSaleId }, { "packageIds", packageIds }, { "performanceIds", performanceIds } };
			var uri = "TXN/PerformancePackageModeOfSales/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await this.restClient.AtUrl(uri).Get<PerformancePackageModeOfSales>();
		}

		/// <summary>
		/// Returns a specific package performance mode of sale rule
		/// </summary>
		public async Task<RestResponse<PerformancePackageModeOfSale>> Get(int performancePackageModeOfSaleId)
		{
			var uri = $"TXN/PerformancePackageModeOfSales/{performancePackageModeOfSaleId}";
			return await this.restClient.AtUrl(uri).Get<PerformancePackageModeOfSale>();
		}

		/// <summary>
		/// Create a performance package mode of sale rule, the created entity will be updated with persisted values
		/// </summary>
		public async Task<RestResponse<PerformancePackageModeOfSale>> Create(PerformancePackageModeOfSale performancePackageModeOfSale)
		{
			var uri = $"TXN/PerformancePackageModeOfSales/";
			// Per the summary, the response holds the entity as persisted, so use it rather than
			// the object sent.
			return await this.restClient.AtUrl(uri).Post<PerformancePackageModeOfSale, PerformancePackageModeOfSale>(performancePackageModeOfSale);
		}

		/// <summary>
		/// Update an existing performance package mode of sale rule
		/// </summary>
		public async Task<RestResponse<PerformancePackageModeOfSale>> Update(int performancePackageModeOfSaleId, PerformancePackageModeOfSale performancePackageModeOfSale)
		{
			var uri = $"TXN/PerformancePackageModeOfSales/{performancePackageModeOfSaleId}";
			return await this.restClient.AtUrl(uri).Put<PerformancePackageModeOfSale, PerformancePackageModeOfSale>(performancePackageModeOfSale);
		}

		/// <summary>
		/// Delete an existing performance package mode of sale rule
		/// </summary>
		public async Task<RestResponse<NoResponse>> Delete(int performancePackageModeOfSaleId)
		{
			var uri = $"TXN/PerformancePackageModeOfSales/{performancePackageModeOfSaleId}";
			return await this.restClient.AtUrl(uri).Delete();
		}
	}
}
