using Newtonsoft.Json;using System.Collections.Generic;using System.Threading.Tasks;using System;using Ralnetor.Service.Contract;
namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// Sends package web content requests right away through the rest client, with paths relative
    /// to the client's base URL.
    /// </summary>
    public class PackageWebContentsFacade {
        private IRestClient restClient;

        public PackageWebContentsFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Get a list of package web contents with all package specific text and image attributes.
        ///
        /// There are four types of package web content (for this particular implementation of text and
        /// image attributes).
        /// 
        /// 6 - package content specific attributes
        /// 7 - priced event content specific attributes
        /// 8 - performance group content specific attributes
        /// 9 - set of seats content specific attributes
        /// </summary>
        /// <param name="packageIds">comma-delimited list of package ids</param>
        /// <param name="contentTypeIds">comma-delimited list of package web content type ids to return</param>
        public async Task<RestResponse<PackageWebContents>> GetAll(string packageIds = "", string contentTypeIds = "")
        {
            // Both filters default to empty strings, so a call with no arguments still passes both
            // keys to the query string builder.
            var parameters = new Dictionary<string, object> {{"packageIds", packageIds}, {"contentTypeIds", contentTypeIds}};
            // The Uri here has no base URL in front; AtUrl is handed a relative path, while the
            // batch builders prepend GetBaseUrl themselves.
            var uri = "Txn/PackageWebContents/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PackageWebContents>();
        }

        /// <summary>
        /// Get a list of package web content summaries.
        /// </summary>
        /// <param name="packageIds">comma-delimited list of package ids</param>
        /// <param name="contentTypeIds">comma-delimited list of package web content type ids to return</param>
        public async Task<RestResponse<PackageWebContentSummaries>> GetAllSummaries(string packageIds = "", string contentTypeIds = "")
        {
            var parameters = new Dictionary<string, object> {{"packageIds", packageIds}, {"contentTypeIds", contentTypeIds}};
            // No slash before the query string here, while GetAll keeps one after
            // "PackageWebContents".
            var uri = "Txn/PackageWebContents/Summary" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<PackageWebContentSummaries>();
        }

        /// <summary>
        /// This method retrieves a single package web content with all package specific text and images.
        /// </summary>
        /// <param name="packageWebContentId">package web content id</param>
        public async Task<RestResponse<PackageWebContent>> Get(int packageWebContentId)
        {
            var uri = $"Txn/PackageWebContents/{packageWebContentId}";
            return await restClient.AtUrl(uri).Get<PackageWebContent>();
        }

        /// <summary>
        /// This method creates a single package web content with all package specific text and images.
        /// </summary>
        /// <param name="packageWebContent">package web content object with the following properties:
        /// 
        /// ContentTypeId - a value indicating the type of web content the object to create
        /// Emails - various attributes specific to the taget of the package web content
        /// Images - images specific to the content type
        /// ParentId - the id of the related object (e.g. package id, performance group id)
        /// Recipient - a person specific attribute
        /// Texts - an object that uses a number of types of text (varies per content type)
        /// WebAddresses - web addresses specific to the taret of the package web content
        /// </param>
        public async Task<RestResponse<PackageWebContent>> Create(PackageWebContent packageWebContent)
        {
            // Create posts to the collection path with a trailing slash; Update and Delete put the
            // id in the path instead.
            var uri = "Txn/PackageWebContents/";
            return await restClient.AtUrl(uri).Post<PackageWebContent, PackageWebContent>(packageWebContent);
        }

        /// <summary>
        /// This method updates a single package web content with all package specific text and images.
        /// </summary>
        /// <param name="packageWebContentId">package web content id</param>
        /// <param name="packageWebContent">package web content object with the following properties:
        /// 
        /// ContentTypeId - a value indicating the type of web content the object to create
        /// Emails - various attributes specific to the taget of the package web content
        /// Images - images specific to the content type
        /// ParentId - the id of the related object (e.g. package id, performance group id)
        /// Recipient - a person specific attribute
        /// Texts - an object that uses a number of types of text (varies per content type)
        /// WebAddresses - web addresses specific to the taret of the package web content
        /// </param>
        public async Task<RestResponse<PackageWebContent>> Update(int packageWebContentId, PackageWebContent packageWebContent)
        {
            var uri = $"Txn/PackageWebContents/{packageWebContentId}";
            // The id in the path and any id inside the body are sent separately, and nothing here
            // checks that they match.
            return await restClient.AtUrl(uri).Put<PackageWebContent, PackageWebContent>(packageWebContent);
        }

        /// <summary>
        /// This method deletes a single package web content.
        /// </summary>
        /// <param name="packageWebContentId">package web content id</param>
        public async Task<RestResponse<NoResponse>> Delete(int packageWebContentId)
        {
            var uri = $"Txn/PackageWebContents/{packageWebContentId}";
            // The Delete call returns a RestResponse of NoResponse, so callers can only look at
            // the response status, not a returned body.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
