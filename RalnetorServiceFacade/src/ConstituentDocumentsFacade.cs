/*
 * Reads and writes CRM documents through the injected IRestClient and returns each typed
 * RestResponse. Two list calls share the same filters: GetAll returns full Documents from
 * CRM/Documents/, and GetAllSummary returns DocumentSummaries from CRM/Documents/Summary/. The
 * single-record calls put the document id in the path. Unlike the other list calls, constituentId
 * is optional here and includeAffiliations defaults to false instead of null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class ConstituentDocumentsFacade
    {
        IRestClient restClient;
        public ConstituentDocumentsFacade(IRestClient restClient) { this.restClient = restClient; }

        /// <summary>
        /// With no arguments, the map holds a null constituentId and an includeAffiliations of
        /// false, and BuildQueryStrings turns both into the query string.
        /// </summary>
        public async Task<RestResponse<Documents>> GetAll(int? constituentId = null, bool? includeAffiliations = false)
        {
            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            var uri =  "CRM/Documents/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Documents>();
        }

        public async Task<RestResponse<DocumentSummaries>> GetAllSummary(int? constituentId = null, bool? includeAffiliations = false)
        {
            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            // Summary is a literal path segment ahead of the query string, so this list reaches a
            // different endpoint from GetAll with identical parameters.
            var uri =  "CRM/Documents/Summary/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<DocumentSummaries>();
        }

        public async Task<RestResponse<Document>> Get(int documentId)
        {
            var uri = $"CRM/Documents/{documentId}";
            return await restClient.AtUrl(uri).Get<Document>();
        }

        public async Task<RestResponse<Document>> Create(Document document)
        {
            var uri = "CRM/Documents/";
            return await restClient.AtUrl(uri).Post<Document, Document>(document);
        }

        public async Task<RestResponse<Document>> Update(int documentId, Document document)
        {
            var uri = $"CRM/Documents/{documentId}";
            return await restClient.AtUrl(uri).Put<Document, Document>(document);
        }
        
        /// <summary>
        /// Returns RestResponse&lt;NoResponse&gt; from the untyped Delete call, like Delete in the
        /// other facades.
        /// </summary>
        public async Task<RestResponse<NoResponse>> Delete(int documentId)
        {
            var uri = $"CRM/Documents/{documentId}";
            return await restClient.AtUrl(uri).Delete();
        }
        
    }
}
