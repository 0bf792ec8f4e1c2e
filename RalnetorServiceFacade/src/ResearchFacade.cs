/*
 * Calls the CRM/Research endpoints and awaits typed RestResponse results. The list returns
 * Research, while single entries and writes use ResearchEntry. Each method builds a relative path,
 * a helper-built query or an id segment, and gives it to restClient.AtUrl before calling the verb.
 * The batch counterpart produces the same paths as Request objects.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using Ralnetor.Service.Facade;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade {
    public class ResearchFacade
    {
        /// <summary>
        /// Assigned once in the constructor, with no null check.
        /// </summary>
        IRestClient restClient;

        public ResearchFacade(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        public async Task<RestResponse<Research>> GetAll(int constituentId, Nullable<bool> includeAffiliations = null)
        {
            // Both keys are always added, with a null includeAffiliations left to
            // QueryStringHelper.
            var parameters = new Dictionary<string, object>() {
                { "constituentId", constituentId },
                { "includeAffiliations", includeAffiliations }
            };
            var uri = "CRM/Research/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Research>();
        }

        public async Task<RestResponse<ResearchEntry>> Get(int researchEntryId)
        {
            // researchEntryId 15 gives CRM/Research/15. Update and Delete use this path too.
            var uri = string.Format("CRM/Research/{0}", researchEntryId);
            return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.ResearchEntry>();
        }

        public async Task<RestResponse<ResearchEntry>> Create(ResearchEntry researchEntry)
        {
            var uri = "CRM/Research/";
            // POST goes to the collection path, and the reply is read as the created
            // ResearchEntry.
            return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.ResearchEntry, Ralnetor.Service.Contract.ResearchEntry> (researchEntry);
        }

        public async Task<RestResponse<ResearchEntry>> Update(int researchEntryId, ResearchEntry researchEntry)
        {
            var uri = string.Format("CRM/Research/{0}", researchEntryId);
            return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.ResearchEntry, Ralnetor.Service.Contract.ResearchEntry> (researchEntry);
        }

        public async Task<RestResponse<NoResponse>> Delete(int researchEntryId)
        {
            var uri = string.Format("CRM/Research/{0}", researchEntryId);
            // Yields a RestResponse<NoResponse>, with no entry data to read.
            return await restClient.AtUrl(uri).Delete();
        }
    }
}
