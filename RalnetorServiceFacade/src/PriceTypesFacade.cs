namespace Ralnetor.Service.Facade
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    
    using Ralnetor.Service.Contract;

    /// <summary>
    /// PriceTypes Request Facade.
    /// </summary>
    public class PriceTypesFacade
    {
        /// <summary>
        /// Paths in this facade are relative; AtUrl is given them without the base URL, unlike the
        /// batch facade.
        /// </summary>
        private IRestClient restClient;

        public PriceTypesFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Gets a rest response that contains a collection of all the PriceType.
        /// </summary>
        /// <remarks>Use this service to retrieve a list of PriceType.</remarks>
        public async Task<RestResponse<PriceTypes>> GetAll(bool? maintenanceMode = false)
        {
            var parameters = new Dictionary<string, object> {
                {"maintenanceMode", maintenanceMode},
            };
            // With the default, this yields "TXN/PriceTypes/" followed by whatever
            // QueryStringHelper builds for maintenanceMode=false.
            var uri = "TXN/PriceTypes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PriceTypes>();
        }
        /// <summary>
        /// Gets a rest response that contains a collection of all the PriceType summaries.
        /// </summary>
        /// <remarks>Use this service to retrieve a list of PriceType.</remarks>
        public async Task<RestResponse<PriceTypeSummaries>> GetSummaries(bool? maintenanceMode = false)
        {
            var parameters = new Dictionary<string, object> {
                {"maintenanceMode", maintenanceMode},
            };
            var uri = "TXN/PriceTypes/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PriceTypeSummaries>();
        }
        /// <summary>
        /// Gets a rest response that contains a collection of the valid price types.
        /// </summary>
        /// <remarks>Gets all the valid price types based on the given input</remarks>
        public async Task<RestResponse<PriceTypeDetails>> GetValidPriceTypes(string performanceIds = "", int? packageId = null, int? modeOfSaleId = null, int? sourceId = null, System.DateTime? orderDateTime = null)
        {
            // performanceIds is a single string, so several ids must already be joined by the
            // caller in the form the service expects.
            var parameters = new Dictionary<string, object> {
                {"performanceIds", performanceIds},
                {"packageId", packageId},
                {"modeOfSaleId", modeOfSaleId},
                {"sourceId", sourceId},
                {"orderDateTime", orderDateTime},
            };
            var uri = "TXN/PriceTypes/Details/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PriceTypeDetails>();
        }
        /// <summary>
        /// Gets a rest response that contains a collection of the valid zones.
        /// </summary>
        /// <remarks>Gets all the valid zones based on the given input</remarks>
        public async Task<RestResponse<ZoneSummaries>> GetValidZones(int? performanceId = null, int? packageId = null, int? priceTypeId = null, System.DateTime? orderDateTime = null)
        {
            // All filters are optional; passing none still calls the Zones endpoint with whatever
            // the helper yields for all-null values.
            var parameters = new Dictionary<string, object> {
                {"performanceId", performanceId},
                {"packageId", packageId},
                {"priceTypeId", priceTypeId},
                {"orderDateTime", orderDateTime},
            };
            var uri = "TXN/PriceTypes/Zones/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<ZoneSummaries>();
        }
        /// <summary>
        /// Gets a rest response that contains a collection of the reasons.
        /// </summary>
        /// <remarks>Gets all the reasons associated with the given input price type</remarks>
        public async Task<RestResponse<PriceTypeReasonMaps>> GetReasons(int? priceTypeId = null)
        {
            // A null priceTypeId leaves the reasons query unfiltered by price type as far as this
            // code is concerned.
            var parameters = new Dictionary<string, object> {
                {"priceTypeId", priceTypeId},
            };
            var uri = "TXN/PriceTypes/Reasons/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PriceTypeReasonMaps>();
        }
        /// <summary>
        /// Gets a rest response that contains a specific PriceType.
        /// </summary>
        /// <remarks>Use this service to retrieve PriceType.</remarks>
        public async Task<RestResponse<PriceType>> Get(int priceTypeId)
        {
            // The id is formatted with the current culture; for an int this is plain digits.
            var uri = string.Format("TXN/PriceTypes/{0}", priceTypeId);
            return await restClient.AtUrl(uri).Get<PriceType>();
        }
        /// <summary>
        /// Gets a rest response that contains the newly created PriceType.
        /// </summary>
        /// <remarks>This service creates a new PriceType.</remarks>
        public async Task<RestResponse<PriceType>> Create(PriceType priceType)
        {
            var uri = "TXN/PriceTypes/";
            return await restClient.AtUrl(uri).Post<PriceType, PriceType>(priceType);
        }
        /// <summary>
        /// Gets a rest response that contains the updated PriceType.
        /// </summary>
        /// <remarks>This service updates a specific PriceType.</remarks>
        public async Task<RestResponse<PriceType>> Update(int priceTypeId, PriceType priceType)
        {
            var uri = string.Format("TXN/PriceTypes/{0}", priceTypeId);
            return await restClient.AtUrl(uri).Put<PriceType, PriceType>(priceType);
        }
        /// <summary>
        /// Gets a rest response that contain no content.
        /// </summary>
        /// <remarks>This service deletes a specific PriceType.</remarks>
        public async Task<RestResponse<Ralnetor.Service.NoResponse>> Delete(int priceTypeId)
        {
            var uri = string.Format("TXN/PriceTypes/{0}", priceTypeId);
            // Delete takes no type argument; the client returns NoResponse for it.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
