/*
 * Sends attribute requests for CRM/Attributes through the injected IRestClient and returns each
 * typed RestResponse. GetAll filters the list by constituent through a query string. Get, Update
 * and Delete address one attribute by id in the path, and Create posts to the collection path.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
    public class AttributesFacade
    {
        IRestClient restClient;
        public AttributesFacade(IRestClient restClient) { this.restClient = restClient; }

        /// <summary>
        /// A null includeAffiliations still goes into the map; BuildQueryStrings decides whether it
        /// reaches the URL.
        /// </summary>
        public async Task<RestResponse<Attributes>> GetAll(int constituentId, bool? includeAffiliations = null)
        {
            var parameters = new Dictionary<string, object>
            {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            var uri =  "CRM/Attributes/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Attributes>();
        }

        /// <summary>
        /// Attribute in this signature also resolves to the contract type. Adding a using for
        /// System would make the simple name ambiguous between the two namespaces and stop the code
        /// compiling.
        /// </summary>
        public async Task<RestResponse<Attribute>> Get(int attributeId)
        {
            var uri = $"CRM/Attributes/{attributeId}";
            return await restClient.AtUrl(uri).Get<Attribute>();
        }

        /// <summary>
        /// Attribute here is the contract type from Ralnetor.Service.Contract, not
        /// System.Attribute, because the System namespace is not imported in this file.
        /// </summary>
        public async Task<RestResponse<Attribute>> Create(Attribute attribute)
        {
            var uri = "CRM/Attributes/";
            return await restClient.AtUrl(uri).Post<Attribute, Attribute>(attribute);
        }

        public async Task<RestResponse<Attribute>> Update(int attributeId, Attribute attribute)
        {
            var uri = $"CRM/Attributes/{attributeId}";
            return await restClient.AtUrl(uri).Put<Attribute, Attribute>(attribute);
        }
        
        public async Task<RestResponse<NoResponse>> Delete(int attributeId)
        {
            var uri = $"CRM/Attributes/{attributeId}";
            return await restClient.AtUrl(uri).Delete();
        }
        
    }
}
