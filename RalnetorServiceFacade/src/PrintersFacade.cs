/*
 * Wraps the REST client with one async method per printer operation under ReferenceData/Printers.
 * Each method builds a relative path, hands it to AtUrl and awaits the matching Get, Post, Put or
 * Delete. The RestResponse comes back unchanged. GetAll and Get first place a maintenanceMode
 * entry in a parameter dictionary, merge any caller parameters into it and append the helper's
 * query string. The one client passed to the constructor serves every call.
 */
using System.Threading.Tasks;
using Ralnetor.Service.Contract;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace Ralnetor.Service.Facade
{
   public class PrintersFacade
   {
     /// <summary>
     /// Set once by the constructor with no null check; a null client fails only when a method
     /// first calls AtUrl on it.
     /// </summary>
     private IRestClient restClient;
     public PrintersFacade(IRestClient restClient) 
     {
        this.restClient = restClient;
     }

     public async Task<RestResponse<Printers>> GetAll(bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
     {
		// Caller entries are merged with Concat then ToDictionary, so a queryParameters key of
		// maintenanceMode is a duplicate and ToDictionary throws ArgumentException before any
		// request is sent.
		var parameters = new Dictionary<string, object> {
		
			{ "maintenanceMode", maintenanceMode }
		};
				
			if (queryParameters != null)
			    parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			string uri = "ReferenceData/Printers/" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Printers>();
     }

     public async Task<RestResponse<PrinterSummaries>> GetSummaries()
     {
			string uri = "ReferenceData/Printers/Summary";
            return await restClient.AtUrl(uri).Get<PrinterSummaries>();
     }

     public async Task<RestResponse<Printer>> Get(int id, bool? maintenanceMode = false, Dictionary<string, object> queryParameters = null)
     {
		var parameters = new Dictionary<string, object> {
		
			{ "maintenanceMode", maintenanceMode }
		};
				
			if (queryParameters != null)
			    parameters = parameters.Concat(queryParameters).ToDictionary(e => e.Key, e => e.Value);

			// With id 7 the path is ReferenceData/Printers/7, and the helper's output follows the
			// id directly with no separator added here.
			string uri = string.Format("ReferenceData/Printers/{0}{1}",id ,QueryStringHelper.BuildQueryStrings(parameters));
            return await restClient.AtUrl(uri).Get<Printer>();
     }

     public async Task<RestResponse<Printer>> Create(Printer data)
     {
			// Create posts to the collection path with its trailing slash, while Update and Delete
			// put the id after a single slash.
			string uri = "ReferenceData/Printers/";
            return await restClient.AtUrl(uri).Post<Printer, Printer>(data);
     }

     public async Task<RestResponse<Printer>> Update(int id, Printer data)
     {
			string uri = string.Format("ReferenceData/Printers/{0}",id );
            return await restClient.AtUrl(uri).Put<Printer, Printer>(data);
     }

     public async Task<RestResponse<NoResponse>> Delete(int id)
     {
			string uri = string.Format("ReferenceData/Printers/{0}",id );
            return await restClient.AtUrl(uri).Delete();
     }

    }
}
