/*
 * Describes each StepsFacade operation as an unsent Request for a batch, instead of calling the
 * service. Every builder sets Id to 0 and ContinueOnError to false, picks the HTTP verb and puts
 * GetBaseUrl() in front of the same relative path. It attaches the step or document as Content for
 * POST and PUT only, and records the expected contract type as a full type-name string. The
 * optional DependsOnRequests, null by default, is the last parameter of each builder and is copied
 * onto the request unchanged.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{
	public class StepsFacadeBatch
	{
		private IRestClient restClient;
		
		public StepsFacadeBatch(IRestClient restClient)
		{ 
			this.restClient = restClient;
		}
		
		public Request GetAll(int? planId = null, int? constituentId = null, bool? includeAffiliations = null, int? associateId = null, bool? includeAssociates = null, DependsOnRequests dependsOnRequests = null)
		{
			// The five filter keys match StepsFacade.GetAll. dependsOnRequests stays out of the
			// dictionary, so it never appears in the query.
			var parameters = new Dictionary<string, object>
				 			{
				 				{"planId", planId},
				 				{"constituentId", constituentId},
				 				{"includeAffiliations", includeAffiliations},
				 				{"associateId", associateId},
				 				{"includeAssociates", includeAssociates}
				 			};

			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.Steps" };
			request.Content = null;			
			request.Uri = restClient.GetBaseUrl() +  "Finance/Steps/" + QueryStringHelper.BuildQueryStrings(parameters);
			return request;
		}
		
		public Request Get(int stepId, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.Step" };
			request.Content = null;			
			// For stepId 3 this gives base + "Finance/Steps/3". Update and Delete build the same
			// URI and differ only in verb, Content and return type.
			request.Uri = string.Format("{0}Finance/Steps/{1}", restClient.GetBaseUrl(), stepId);
			return request;
		}
		
		public Request Create(Ralnetor.Service.Contract.Step step, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.Step" };
			// Content holds the step as passed, and the POST goes to the collection path with its
			// trailing slash.
			request.Content = step;			
			request.Uri = restClient.GetBaseUrl() +  "Finance/Steps/";
			return request;
		}
		
		public Request Update(int stepId, Ralnetor.Service.Contract.Step step, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.Step" };
			request.Content = step;			
			request.Uri = string.Format("{0}Finance/Steps/{1}", restClient.GetBaseUrl(), stepId);
			return request;
		}
		
		public Request Delete(int stepId, DependsOnRequests dependsOnRequests = null)
		{
			// Delete names NoResponse as its return type and leaves Content null.
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "DELETE", ReturnTypeString = "Ralnetor.Service.Contract.NoResponse" };
			request.Content = null;			
			request.Uri = string.Format("{0}Finance/Steps/{1}", restClient.GetBaseUrl(), stepId);
			return request;
		}
		
		public Request AddDocument(int stepId, Ralnetor.Service.Contract.Document document, DependsOnRequests dependsOnRequests = null)
		{
			// The body is a Document, but ReturnTypeString names DocumentSummary, matching the
			// different request and response types of the direct AddDocument.
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "POST", ReturnTypeString = "Ralnetor.Service.Contract.DocumentSummary" };
			request.Content = document;			
			request.Uri = string.Format("{0}Finance/Steps/{1}/Documents/", restClient.GetBaseUrl(), stepId);
			return request;
		}
		
		public Request UpdateDocument(int stepId, int documentId, Ralnetor.Service.Contract.Document document, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "PUT", ReturnTypeString = "Ralnetor.Service.Contract.DocumentSummary" };
			request.Content = document;			
			// There are two placeholders after the base URL: stepId 3 and documentId 8 give base +
			// "Finance/Steps/3/Documents/8".
			request.Uri = string.Format("{0}Finance/Steps/{1}/Documents/{2}", restClient.GetBaseUrl(), stepId, documentId);
			return request;
		}
		
		public Request GetAllDocuments(int stepId, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.Documents" };
			request.Content = null;			
			// This is the same URI as AddDocument; GET and a null Content make it a listing
			// instead of a create.
			request.Uri = string.Format("{0}Finance/Steps/{1}/Documents/", restClient.GetBaseUrl(), stepId);
			return request;
		}
		
		public Request GetAllDocumentSummaries(int stepId, DependsOnRequests dependsOnRequests = null)
		{
			Request request = new Request() { DependsOnRequests = dependsOnRequests, Id = 0, ContinueOnError = false, HttpMethod = "GET", ReturnTypeString = "Ralnetor.Service.Contract.DocumentSummaries" };
			request.Content = null;			
			// Summary/ is appended after Documents/, and the result is read as DocumentSummaries.
			request.Uri = string.Format("{0}Finance/Steps/{1}/Documents/Summary/", restClient.GetBaseUrl(), stepId);
			return request;
		}
	}
}
