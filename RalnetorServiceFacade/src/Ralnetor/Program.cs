using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading.Tasks;
using Ralnetor.Service;
using Ralnetor.Service.Contract;
using Ralnetor.Service.Facade;

namespace Ralnetor
{
    class Program
    {
        static RalnetorServiceFacade ralnetorService;

        static void Main()
        {
            var task = MainAsync();
            // Main cannot be async on this framework, so it blocks here until MainAsync finishes.
            // Any exception thrown inside arrives wrapped in an AggregateException.
            task.Wait();
        }

        private static async Task MainAsync()
        {
            // 1) Setup the configurations.
            var baseUri = ConfigurationManager.AppSettings.Get("ApiBaseUri");
            // int.Parse throws if the Timeout setting is missing or not a whole number, before any
            // request is made.
            var timeout = int.Parse(ConfigurationManager.AppSettings.Get("Timeout"));
            ralnetorService = new RalnetorServiceFacade(baseUri, timeout, true);

            // NOTE: Most of the framework calls require user credentials, but there are some (like checking the status of a session) that don't.
            // 2) Set the user credentials.
            var userCredentials = new UserCredentials("admin", "YOUR_PASSWORD", "machine", "password");
            ralnetorService.SetCredentials(userCredentials);

            // 3) you will have the question methods returning the RestResponse<T> object which has the statusCode indicating the status of the call along with
            //the errorMessages object in case there were any errors during the call.
            //            and then the response object of type T (your expected datatype)
            var priceTypesResponse = await ralnetorService.Txn.PriceTypes.GetAll(false);
            // Success is judged by ErrorMessages being null, not by StatusCode. Every check below
            // follows the same rule.
            if (priceTypesResponse.ErrorMessages != null)
            {
                ShowErrorsAndExit(priceTypesResponse.ErrorMessages);
                return;
            }

            Console.WriteLine("Pricetypes:");
            Console.WriteLine("----------------------------------------------");
            foreach (var priceType in priceTypesResponse.ResponseObject)
            {
                Console.WriteLine(priceType.Description);
            }
            Console.WriteLine();


            // ======= HOW TO DO TR UPDATE OPERATION USING CRUD OPERATIONS ==============

            // NOTE: Some A&R Alias fields map to hard-coded database records like Alias Type and the following code snippet shows how to get the Alias Type by an id. 
            // It is common to need to get them in an Add/Update call when creating the Aliases.
            var aliasTypesResponse = await ralnetorService.Referencedata.AliasTypes.GetSummaries();
            if (aliasTypesResponse.ErrorMessages != null)
            {
                ShowErrorsAndExit(aliasTypesResponse.ErrorMessages);
                return;
            }

            // AliasType takes the first summary returned. Indexing [0] throws if the alias type
            // list is empty.
            var aliasToCreate = new Alias
            {
                Constituent = new Entity { Id = 6 }, // set the constituent here.
                AliasFirstName = "Test",
                AliasLastName = "Alias Added " + new Random().Next().ToString(),
                AliasType = aliasTypesResponse.ResponseObject[0],
            };

            var createAliasResponse = await ralnetorService.Crm.Aliases.Create(aliasToCreate);

            // 4) Some calls generate errors and you will receive the Failed status, then you can display them as I have here.

            if (createAliasResponse.ErrorMessages != null)
            {
                ShowErrorsAndExit(createAliasResponse.ErrorMessages);
                return;
            }
            Console.WriteLine("Created Alias {0}", createAliasResponse.ResponseObject.Id);

            // ============ HOW TO DO TR UPDATE OPERATION USING BATCH ==============

            var dependsOnRequestValid = new DependsOnRequests
            {
                new DependsOnRequest
                {
                Id = 1,
                // 1 sets the dependency against the
                // 'id' property of the first Response's ResponseObject
                IsUrlDependency = true,
                // The dependency value is passed in the url.
                SourcePath = "Id",
                // This is the Id of the constituent returned as the first Response
                // object in the list.
                TargetPath = "constituentId"
                // This is the name of the parameter expected by the
                // remote endpoint.
                }
            };

            // The order of the With calls fixes the order of Responses. The dependency reads its
            // value from the first response, and the casts below expect the constituent at index 0
            // and the aliases at index 1.
            var batchResponse = await ralnetorService
            .BatchFacade
            .With(ralnetorService.BatchFacade.Crm.Constituents.Get(6))
            .With(ralnetorService.BatchFacade.Crm.Aliases.GetAll(0, true, dependsOnRequestValid))
            .Call();

            // Checked before either response object is cast, since a failed entry may carry no
            // usable object.
            if (batchResponse.BatchFailed)
            {
                ShowBatchErrorsAndExit(batchResponse.Responses);
                return;
            }

            Console.WriteLine("Aliases for Constituent {0};", ((Constituent)batchResponse.Responses[0].ResponseObject).DisplayName);
            Console.WriteLine("----------------------------------------------");

            foreach (var alias in (Aliases)batchResponse.Responses[1].ResponseObject) // have to cast the response object (type: object) to the Aliases object.
            {
                Console.WriteLine("{0} {1}", alias.AliasFirstName, alias.AliasLastName);
            }
            Console.WriteLine();

            // The delete runs only after the batch read, so the alias created above shows in the
            // listing first.
            var ourAliasId = createAliasResponse.ResponseObject.Id;
            // Id is read through .Value, which throws if the created alias came back without an
            // id.
            var deleteResponse = await ralnetorService.Crm.Aliases.Delete(ourAliasId.Value);
            if (deleteResponse.ErrorMessages != null)
            {
                ShowErrorsAndExit(deleteResponse.ErrorMessages);
            }


            Console.WriteLine("Press any key to continue.");
            Console.Read();
        }

        /// <summary>
        /// Prints every response's errors, with a blank line after each response. Callers return
        /// right after this, which ends MainAsync.
        /// </summary>
        private static void ShowBatchErrorsAndExit(IEnumerable<Response> responses)
        {
            foreach (var response in responses)
            {
                if (response.ErrorMessages != null)
                {
                    foreach (var errorMsg in response.ErrorMessages)
                    {
                        Console.WriteLine(errorMsg.Description);
                    }
                }
                Console.WriteLine();
            }
            Console.WriteLine("Press any key to continue.");
            Console.Read();
        }
        private static void ShowErrorsAndExit(ErrorMessages errorMessages)
        {
            foreach (var errorMessage in errorMessages)
            {
                Console.WriteLine(errorMessage.Description);
            }
            Console.WriteLine("Press any key to continue.");
            Console.Read();
        }
    }
}
