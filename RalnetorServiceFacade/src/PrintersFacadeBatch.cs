/*
 * Builds Request descriptions for printer operations without sending anything, so they can be
 * collected and run together. Each method sets the HTTP verb, the full contract type name the
 * reply is to be read as, any body and the caller's DependsOnRequests. It then fills Uri with
 * restClient.GetBaseUrl() followed by the same paths PrintersFacade uses. The client is used here
 * only for that base URL, and each method returns a new Request that the caller owns.
 */
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
   public class PrintersFacadeBatch
   {
     private IRestClient restClient;

     public PrintersFacadeBatch(IRestClient restClient) 
     {
        this.restClient = restClient;
     }

     public Request GetAll(bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
     {
		// Every builder in this class sets Id to 0 and ContinueOnError to false; both are
		// settable, so a caller that needs other values assigns them on the returned Request.
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "GET",
			ReturnTypeString = "Ralnetor.Service.Contract.Printers",
			Content = null
		};
		
		// maintenanceMode goes in first and caller entries are merged after it. A queryParameters
		// key that repeats maintenanceMode makes ToDictionary throw ArgumentException.
		var parameters = new Dictionary<string, object> {
		
			{ "maintenanceMode", maintenanceMode }
		};
				
		if (queryParameters != null)
		    parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

		// The base URL and path are joined with plain concatenation, unlike the relative path the
		// async facade gives AtUrl. The base URL must therefore end with a slash to keep
		// ReferenceData a separate segment.
		request.Uri = restClient.GetBaseUrl() + "ReferenceData/Printers/" + QueryStringHelper.BuildQueryStrings(parameters);

		return request;
     }

     public Request GetSummaries(DependsOnRequests dependsOnRequests = null)
     {
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "GET",
			ReturnTypeString = "Ralnetor.Service.Contract.PrinterSummaries",
			Content = null
		};
		
		// GetSummaries adds no query string and takes no maintenanceMode, matching
		// PrintersFacade.GetSummaries.
		request.Uri = restClient.GetBaseUrl() + "ReferenceData/Printers/Summary";

		return request;
     }

     public Request Get(int id, bool? maintenanceMode = false, DependsOnRequests dependsOnRequests = null, Dictionary<string, object> queryParameters = null)
     {
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "GET",
			ReturnTypeString = "Ralnetor.Service.Contract.Printer",
			Content = null
		};
		
		var parameters = new Dictionary<string, object> {
		
			{ "maintenanceMode", maintenanceMode }
		};
				
		if (queryParameters != null)
		    parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

		// For id 7 the Uri is the base URL, then ReferenceData/Printers/7, then the helper's
		// output with nothing in between.
		request.Uri = string.Format("{0}ReferenceData/Printers/{1}{2}",restClient.GetBaseUrl(),id ,QueryStringHelper.BuildQueryStrings(parameters));

		return request;
     }

     public Request Create(Printer data, DependsOnRequests dependsOnRequests = null)
     {
		// Content holds the given Printer reference; no copy is made here.
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "POST",
			ReturnTypeString = "Ralnetor.Service.Contract.Printer",
			Content = data
		};
		
		request.Uri = restClient.GetBaseUrl() + "ReferenceData/Printers/";

		return request;
     }

     public Request Update(int id, Printer data, DependsOnRequests dependsOnRequests = null)
     {
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "PUT",
			ReturnTypeString = "Ralnetor.Service.Contract.Printer",
			Content = data
		};
		
		request.Uri = string.Format("{0}ReferenceData/Printers/{1}",restClient.GetBaseUrl(),id );

		return request;
     }

     public Request Delete(int id, DependsOnRequests dependsOnRequests = null)
     {
		// ReturnTypeString names NoResponse, the same type PrintersFacade.Delete returns in its
		// RestResponse, and Content stays null because a delete carries no body.
		var request = new Request
		{
			DependsOnRequests = dependsOnRequests,
			Id = 0,
			ContinueOnError = false,
			HttpMethod = "DELETE",
			ReturnTypeString = "Ralnetor.Service.Contract.NoResponse",
			Content = null
		};
		
		request.Uri = string.Format("{0}ReferenceData/Printers/{1}",restClient.GetBaseUrl(),id );

		return request;
     }

    }
}
