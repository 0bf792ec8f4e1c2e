/*
 * Performs step requests at once through the injected IRestClient. It covers a filtered list,
 * single-step create, read, update and delete, and the documents attached to a step. Step
 * operations address Finance/Steps/{stepId}, and document operations nest beneath it as
 * Finance/Steps/{stepId}/Documents/, with a Summary/ variant for listing. Each method awaits the
 * client's typed response and returns it as it is.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class StepsFacade
	{
		private IRestClient restClient;
		
		public StepsFacade(IRestClient restClient)
		{ 
			this.restClient = restClient;
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.Steps>> GetAll(int? planId = null, int? constituentId = null, bool? includeAffiliations = null, int? associateId = null, bool? includeAssociates = null)
		{
			// All five filters go into the dictionary even when they are null, in parameter order,
			// for QueryStringHelper to render.
			var parameters = new Dictionary<string, object>
							 {
							 	{"planId", planId},
							 	{"constituentId", constituentId},
							 	{"includeAffiliations", includeAffiliations},
							 	{"associateId", associateId},
							 	{"includeAssociates", includeAssociates}
							 };
			string uri = "Finance/Steps/" + QueryStringHelper.BuildQueryStrings(parameters);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Steps>();
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.Step>> Get(int stepId)
		{
			string uri = string.Format("Finance/Steps/{0}", stepId);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Step>();
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.Step>> Create(Ralnetor.Service.Contract.Step step)
		{
			string uri = string.Format("Finance/Steps/");
			// The step is both the body sent and the type the reply is read as.
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Step, Ralnetor.Service.Contract.Step>(step);
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.Step>> Update(int stepId, Ralnetor.Service.Contract.Step step)
		{
			string uri = string.Format("Finance/Steps/{0}", stepId);
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Step, Ralnetor.Service.Contract.Step>(step);
		}
		
		public async Task<RestResponse<NoResponse>> Delete(int stepId)
		{
			string uri = string.Format("Finance/Steps/{0}", stepId);
			return await restClient.AtUrl(uri).Delete();
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.DocumentSummary>> AddDocument(int stepId, Ralnetor.Service.Contract.Document document)
		{
			string uri = string.Format("Finance/Steps/{0}/Documents/", stepId);
			// AddDocument sends a Document but reads the reply as a DocumentSummary, so the two
			// type arguments to Post differ here, unlike in Create.
			return await restClient.AtUrl(uri).Post<Ralnetor.Service.Contract.Document, Ralnetor.Service.Contract.DocumentSummary>(document);
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.DocumentSummary>> UpdateDocument(int stepId, int documentId, Ralnetor.Service.Contract.Document document)
		{
			// For stepId 3 and documentId 8 this gives "Finance/Steps/3/Documents/8".
			string uri = string.Format("Finance/Steps/{0}/Documents/{1}", stepId, documentId);
			return await restClient.AtUrl(uri).Put<Ralnetor.Service.Contract.Document, Ralnetor.Service.Contract.DocumentSummary>(document);
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.Documents>> GetAllDocuments(int stepId)
		{
			// GetAllDocuments uses the same path as AddDocument; only the verb differs, GET here
			// and POST there.
			string uri = string.Format("Finance/Steps/{0}/Documents/", stepId);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.Documents>();
		}
		
		public async Task<RestResponse<Ralnetor.Service.Contract.DocumentSummaries>> GetAllDocumentSummaries(int stepId)
		{
			// The summary listing adds Summary/ after Documents/ and is read as DocumentSummaries.
			string uri = string.Format("Finance/Steps/{0}/Documents/Summary/", stepId);
			return await restClient.AtUrl(uri).Get<Ralnetor.Service.Contract.DocumentSummaries>();
		}
	}
}
