/*
 * Builds a Request object for each cart operation, such as reserving tickets, managing packages,
 * fees, payments, payment plans, printing and checkout, for a cart addressed by a session key, and
 * sends none of them. Each builder makes a new Request and fills in its HTTP verb, body, expected
 * contract type name and URI. It passes the caller's DependsOnRequests through unchanged and
 * returns the object. The only state shared between calls is the injected client, which is read
 * just for its base URL at build time. Sending and sequencing are left to whatever consumes the
 * returned objects.
 */
using System;
using System.Collections.Generic;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade 
{
    /// <summary>
    /// Holds no state of its own beyond the client, so one instance can build any number of
    /// requests. Two calls with the same arguments give two separate Request objects, and each
    /// reads GetBaseUrl at the moment of its call.
    /// </summary>
    public class CartFacadeBatch
    {
        /// <summary>
        /// Assigned once in the constructor and used only for GetBaseUrl, never to send anything.
        /// </summary>
        private IRestClient restClient;

        /// <summary>
        /// Stores the client as given with no null check. A null client is accepted here and fails
        /// with a NullReferenceException only when a builder first calls GetBaseUrl.
        /// </summary>
        public CartFacadeBatch(IRestClient restClient)
        {
            this.restClient = restClient;
        }

        /// <summary>
        /// Deletes the cart resource at Web/Cart/{sessionKey} with no body. A null sessionKey
        /// interpolates as an empty string, which gives a URI ending in Web/Cart/.
        /// </summary>
        public Request ClearCart(string sessionKey, DependsOnRequests dependsOnRequests = null)
        {
            // The initializer copies in DependsOnRequests so a caller can link this request to
            // others; null, the default, is stored as is.
            var request = new Request { DependsOnRequests = dependsOnRequests};

            // Every builder in this class sets Id to 0 and ContinueOnError to false. The returned
            // Request is mutable, so a caller needing distinct ids or different error handling can
            // set them on the result.
            request.Id = 0;
            request.ContinueOnError = false;
            // Content null means no body object is attached; every DELETE and GET builder here
            // sets it to null.
            request.Content = null;
            // The verb is a plain string that is not checked against a set of values; the builders
            // here use only GET, POST, PUT and DELETE.
            request.HttpMethod = "DELETE";
            // Names the expected reply type by its full namespace and class name; removals and
            // several updates use the NoResponse contract.
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            // The base URL is joined with no separator, so the result is a well-formed path only
            // if GetBaseUrl returns a value ending in a slash. For example, a base ending in api/
            // with key abc gives ...api/Web/Cart/abc. The key is inserted as given, without
            // escaping.
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}";
            return request;
        }

        /// <summary>
        /// Removes one ticket line for one performance. Both ids go into the path in the order
        /// performance, then line item: key abc, performance 5 and line item 12 give
        /// Web/Cart/abc/Tickets/5/12. Swapping the two arguments produces a different path with no
        /// error.
        /// </summary>
        public Request RemoveTickets(string sessionKey, int performanceId, int lineItemId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            // Interpolating the base URL into the string gives the same result as the
            // concatenation used elsewhere.
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/Tickets/{performanceId}/{lineItemId}";
            return request;
        }

        /// <summary>
        /// Posts the caller's ReturnTicketWithNumberRequest as the body to Tickets/Return. The
        /// parameter is already named request, and C# forbids a local with that name, so the
        /// Request being built is called request1.
        /// </summary>
        public Request ReturnTicket(string sessionKey, ReturnTicketWithNumberRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            // Content holds the caller's object reference, so later changes to that object are
            // visible through Content.
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Tickets/Return";
            return request1;
        }

        /// <summary>
        /// Posts the booking body to Bookings; only the path and the return type name set it apart
        /// from the other POST builders.
        /// </summary>
        public Request AddBooking(string sessionKey, AddBookingRequest bookingRequest, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = bookingRequest;
            request.HttpMethod = "POST";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Bookings";
            return request;
        }

        /// <summary>
        /// Uses the same Bookings path as AddBooking but with DELETE and no body, so the verb alone
        /// selects removal. No booking id is part of the path.
        /// </summary>
        public Request RemoveBooking(string sessionKey, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Bookings";
            return request;
        }

        /// <summary>
        /// Works like ReturnTicket but posts a ReturnTicketWithSeatRequest to
        /// Tickets/ReturnWithSeat.
        /// </summary>
        public Request ReturnTicketWithSeat(string sessionKey, ReturnTicketWithSeatRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Tickets/ReturnWithSeat";
            return request1;
        }

        /// <summary>
        /// Posts a ReserveTicketsRequest to the cart's Tickets collection. Unlike the ticket
        /// removal and return builders, it names ReserveTicketsResponse as the expected contract
        /// type rather than NoResponse.
        /// </summary>
        public Request ReserveTickets(string sessionKey, ReserveTicketsRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            // ReturnTypeString is a fully qualified type name held as text, not a Type, so the
            // compiler does not catch a renamed contract class here.
            request1.ReturnTypeString = "Ralnetor.Service.Contract.ReserveTicketsResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Tickets";
            return request1;
        }

        /// <summary>
        /// Same body and return type as ReserveTickets, but the path adds LineItems/{lineItemId}
        /// before Tickets. For example, key abc and line item 7 give
        /// Web/Cart/abc/LineItems/7/Tickets.
        /// </summary>
        public Request ReserveTicketsForLineItem(string sessionKey, int lineItemId, ReserveTicketsRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.ReserveTicketsResponse";
            request1.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/LineItems/{lineItemId}/Tickets";
            return request1;
        }

        /// <summary>
        /// Posts a contribution body to Contributions and expects AddContributionResponse.
        /// </summary>
        public Request AddContribution(string sessionKey, AddContributionRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.AddContributionResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Contributions";
            return request1;
        }

        /// <summary>
        /// PUTs one custom data item under a contribution line item. The path nests lineItemId,
        /// then customId: 7 and 3 give Contributions/7/CustomData/3.
        /// </summary>
        public Request UpdateContributionCustomData(string sessionKey, int lineItemId, int customId, CustomDataItem customDataItem, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = customDataItem;
            request.HttpMethod = "PUT";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/Contributions/{lineItemId}/CustomData/{customId}";
            return request;
        }

        /// <summary>
        /// Deletes the custom data entry at the same path UpdateContributionCustomData writes to,
        /// with no body.
        /// </summary>
        public Request RemoveContributionCustomData(string sessionKey, int lineItemId, int customId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/Contributions/{lineItemId}/CustomData/{customId}";
            return request;
        }

        /// <summary>
        /// Deletes the contribution line item itself, at the parent of the CustomData paths used by
        /// the two builders above.
        /// </summary>
        public Request RemoveContribution(string sessionKey, int lineItemId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/Contributions/{lineItemId}";
            return request;
        }

        /// <summary>
        /// Posts the AddSubPackageItemRequest body to Packages/Super and expects
        /// AddSubPackageItemResponse. The path and the type name are independent literals, so
        /// changing one does not change the other.
        /// </summary>
        public Request AddSubPackageItem(string sessionKey, AddSubPackageItemRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.AddSubPackageItemResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Packages/Super";
            return request1;
        }

        /// <summary>
        /// Posts to Packages/Nfs, the same segment the NFS removal builders further down address.
        /// </summary>
        public Request AddNFSPackagePerformanceItem(string sessionKey, AddNFSPackagePerformanceItemRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.AddNFSPackagePerformanceItemResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Packages/Nfs";
            return request1;
        }

        /// <summary>
        /// Posts to Packages/Fixed, the segment that RemovePackageItem and
        /// RemovePackagePerformanceItem also address.
        /// </summary>
        public Request AddPackageItem(string sessionKey, AddPackageItemRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.AddPackageItemResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Packages/Fixed";
            return request1;
        }

        /// <summary>
        /// Deletes a fixed package line. The path order is packageId, then lineItemId: 40 and 41
        /// give Packages/Fixed/40/41.
        /// </summary>
        public Request RemovePackageItem(string sessionKey, int packageId, int lineItemId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/Packages/Fixed/{packageId}/{lineItemId}";
            return request;
        }

        /// <summary>
        /// Nests three ids under Packages/Fixed in argument order: package line item, performance
        /// line item, performance. With 40, 41 and 9 the path ends Packages/Fixed/40/41/9. The
        /// first two segments have the same shape as RemovePackageItem's path, so only the third
        /// segment tells the two apart.
        /// </summary>
        public Request RemovePackagePerformanceItem(string sessionKey, int fixedPackageLineItemId, int performanceLineItemId, int performanceId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/Packages/Fixed/{fixedPackageLineItemId}/{performanceLineItemId}/{performanceId}";
            return request;
        }

        /// <summary>
        /// Deletes a super package line at
        /// Packages/Super/{superPackageId}/{superPackageLineItemId}, beneath the segment
        /// AddSubPackageItem posts to.
        /// </summary>
        public Request RemoveSuperPackageItem(string sessionKey, int superPackageId, int superPackageLineItemId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/Packages/Super/{superPackageId}/{superPackageLineItemId}";
            return request;
        }

        /// <summary>
        /// Builds the deepest path in the class, with four ids in argument order after
        /// Packages/Super: 1, 2, 3 and 4 give Packages/Super/1/2/3/4. All four are ints, so any int
        /// value, including zero or a negative number, is written into the path without a check.
        /// </summary>
        public Request RemoveSuperPackagePerformanceItem(string sessionKey, int superPackageLineItemId, int subPackageId, int performanceLineItemId, int performanceId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/Packages/Super/{superPackageLineItemId}/{subPackageId}/{performanceLineItemId}/{performanceId}";
            return request;
        }

        /// <summary>
        /// Works like RemovePackagePerformanceItem but under Packages/Nfs, with three ids in
        /// argument order.
        /// </summary>
        public Request RemoveNFSPackagePerformanceItem(string sessionKey, int nfsPackageLineItemId, int performanceLineItemId, int performanceId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/Packages/Nfs/{nfsPackageLineItemId}/{performanceLineItemId}/{performanceId}";
            return request;
        }

        /// <summary>
        /// Deletes the NFS package line identified by nfsPackageLineItemId;
        /// RemoveNFSPackagePerformanceItem addresses paths beneath it.
        /// </summary>
        public Request RemoveNFSPackage(string sessionKey, int nfsPackageLineItemId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Packages/Nfs/{nfsPackageLineItemId}/";
            return request;
        }

        /// <summary>
        /// Posts the AddUpdateFeeRequest body to Fees and expects AddUpdateFeeResponse; the builder
        /// itself has no add-or-update branch.
        /// </summary>
        public Request AddUpdateFee(string sessionKey, AddUpdateFeeRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.AddUpdateFeeResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Fees";
            return request1;
        }

        /// <summary>
        /// Deletes the fee with the given itemFeeId at Fees/{itemFeeId}.
        /// </summary>
        public Request RemoveFee(string sessionKey, int itemFeeId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/Fees/{itemFeeId}";
            return request;
        }

        /// <summary>
        /// Reads the cart with a GET, no body and query parameters. Both defaults, an empty
        /// messageTypes and a savedCart of false, are still added to the dictionary, so the helper
        /// always receives both keys. How empty, null or false values are rendered is up to
        /// QueryStringHelper.
        /// </summary>
        public Request Get(string sessionKey, string messageTypes = "", bool? savedCart = false, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.Cart";

            // The dictionary values are object, so the bool? savedCart is boxed. A null savedCart
            // is stored as a null value, not as false.
            var queryParameters = new Dictionary<string, object>{{ "messageTypes", messageTypes }, { "savedCart", savedCart }};
            // This line adds no ? of its own, so any separator before the first parameter comes
            // from the output of BuildQueryStrings.
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}" + QueryStringHelper.BuildQueryStrings(queryParameters);
            return request;
        }

        /// <summary>
        /// Same parameters and defaults as Get, with /Summary appended to the path and CartSummary
        /// as the expected type.
        /// </summary>
        public Request GetSummary(string sessionKey, string messageTypes = "", bool? savedCart = false, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.CartSummary";

            var queryParameters = new Dictionary<string, object>{{ "messageTypes", messageTypes }, { "savedCart", savedCart }};
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Summary" + QueryStringHelper.BuildQueryStrings(queryParameters);
            return request;
        }

        /// <summary>
        /// Same query pair again, with path /Messages and expected type CartPricingRuleMessages.
        /// The three GET builders with this pair differ only in path suffix and type name.
        /// </summary>
        public Request GetMessages(string sessionKey, string messageTypes = "", bool? savedCart = false, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.CartPricingRuleMessages";

            var queryParameters = new Dictionary<string, object>{{ "messageTypes", messageTypes }, { "savedCart", savedCart }};
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Messages" + QueryStringHelper.BuildQueryStrings(queryParameters);
            return request;
        }

        /// <summary>
        /// Reads the Properties sub-resource with no query string; UpdateCartProperties writes to
        /// the same path with PUT.
        /// </summary>
        public Request GetCartProperties(string sessionKey, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.CartProperties";
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Properties";
            return request;
        }

        /// <summary>
        /// Posts card checkout details to CheckoutWithCard and expects CheckoutResponse, the same
        /// contract type name as Checkout.
        /// </summary>
        public Request CheckoutWithCard(string sessionKey, CheckoutWithCardRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.CheckoutResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/CheckoutWithCard";
            return request1;
        }

        /// <summary>
        /// Posts a CheckoutRequest to Checkout. It expects the same type as CheckoutWithCard but
        /// uses a different path and body type.
        /// </summary>
        public Request Checkout(string sessionKey, CheckoutRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.CheckoutResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Checkout";
            return request1;
        }

        /// <summary>
        /// Takes no body argument; instead, Content is set to the sessionKey string itself, so the
        /// key appears both in the path and as the body.
        /// </summary>
        public Request Price(string sessionKey, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            // With a null sessionKey the two places differ: the path gets an empty segment while
            // Content stays null.
            request.Content = sessionKey;
            request.HttpMethod = "POST";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Price";
            return request;
        }

        /// <summary>
        /// Posts a PrintOrderRequest to Print/TicketElements and expects TicketElements.
        /// </summary>
        public Request PrintTicketElements(string sessionKey, PrintOrderRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.TicketElements";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Print/TicketElements";
            return request1;
        }

        /// <summary>
        /// Uses the same body type as PrintTicketElements but with path Print/PrintStrings and
        /// expected type PrintOrderResponse. Passing one PrintOrderRequest to both builders leaves
        /// both Requests holding the same reference.
        /// </summary>
        public Request PrintPrintStrings(string sessionKey, PrintOrderRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.PrintOrderResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Print/PrintStrings";
            return request1;
        }

        /// <summary>
        /// This POST puts its PrintOrderRequest into Content and also into the query dictionary
        /// under the key request, next to receiptSettingsId. receiptSettingsId is a non-nullable
        /// int, so a value, 0 included, is always in the query input.
        /// </summary>
        public Request PrintEmail(string sessionKey, int receiptSettingsId, PrintOrderRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.EmailTicketsResponse";

            // The dictionary holds the object reference, not text; how a complex object becomes
            // query text is left to QueryStringHelper.
            var queryParameters = new Dictionary<string, object>{{ "receiptSettingsId", receiptSettingsId }, { "request", request }};
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Print/Email" + QueryStringHelper.BuildQueryStrings(queryParameters);
            return request1;
        }

        /// <summary>
        /// GETs the receipt text with both query values nullable. receiptSettingsId defaults to
        /// null and targetFormat to 1. Passing null for targetFormat replaces the default with a
        /// null entry rather than dropping the key.
        /// </summary>
        public Request GetReceiptString(string sessionKey, int? receiptSettingsId = null, int? targetFormat = 1, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "GET";
            request.ReturnTypeString = "Ralnetor.Service.Contract.ReceiptStringResponse";

            // Both keys are always in the dictionary whether or not their values are null; with
            // the defaults it holds receiptSettingsId null and targetFormat 1.
            var queryParameters = new Dictionary<string, object>{{ "receiptSettingsId", receiptSettingsId }, { "targetFormat", targetFormat }};
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/ReceiptString" + QueryStringHelper.BuildQueryStrings(queryParameters);
            return request;
        }

        /// <summary>
        /// Posts a CartValidationRequest to Validate and expects CartValidationResponse, whereas
        /// ValidateLimits at the end names NoResponse.
        /// </summary>
        public Request Validate(string sessionKey, CartValidationRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.CartValidationResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Validate";
            return request1;
        }

        /// <summary>
        /// PUTs the whole CartProperties object to Properties and also names CartProperties as the
        /// expected type, so the same contract type is both sent and expected back.
        /// </summary>
        public Request UpdateCartProperties(string sessionKey, CartProperties cartProperties, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = cartProperties;
            request.HttpMethod = "PUT";
            request.ReturnTypeString = "Ralnetor.Service.Contract.CartProperties";
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Properties";
            return request;
        }

        /// <summary>
        /// PUTs one custom data item at CustomData/{customId} directly under the cart, not under a
        /// line item as UpdateContributionCustomData does.
        /// </summary>
        public Request UpdateCartPropertiesCustomData(string sessionKey, int customId, CustomDataItem customDataItem, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = customDataItem;
            request.HttpMethod = "PUT";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/CustomData/{customId}";
            return request;
        }

        /// <summary>
        /// Deletes the cart-level custom data entry written by UpdateCartPropertiesCustomData,
        /// using the same path with DELETE and no body.
        /// </summary>
        public Request RemoveCartPropertiesCustomData(string sessionKey, int customId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/CustomData/{customId}";
            return request;
        }

        /// <summary>
        /// PUTs CartFlags to the CartFlags path and expects CartFlags back. The parameter is named
        /// request, so the built Request is request1.
        /// </summary>
        public Request UpdateCartFlags(string sessionKey, CartFlags request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "PUT";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.CartFlags";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/CartFlags";
            return request1;
        }

        /// <summary>
        /// The four payment plan builders from here post to sibling paths under Payments/Plan:
        /// NumberOfPayments here, then Schedule/Preview, Schedule and Installments. All but the
        /// preview name PaymentPlans as the expected type.
        /// </summary>
        public Request AddPaymentPlan(string sessionKey, PaymentPlanRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.PaymentPlans";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/Plan/NumberOfPayments";
            return request1;
        }

        /// <summary>
        /// Posts to Payments/Plan/Schedule/Preview and expects PaymentPlansPreview, the only
        /// payment plan builder with a different type name.
        /// </summary>
        public Request PreviewPaymentPlanBasedOnBillingSchedule(string sessionKey, PaymentPlanSchedulePreviewRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.PaymentPlansPreview";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/Plan/Schedule/Preview";
            return request1;
        }

        /// <summary>
        /// Uses the preview's path minus the Preview segment, with a PaymentPlanScheduleRequest
        /// body instead of the preview request type.
        /// </summary>
        public Request AddPaymentPlanBasedOnBillingSchedule(string sessionKey, PaymentPlanScheduleRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.PaymentPlans";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/Plan/Schedule";
            return request1;
        }

        /// <summary>
        /// Posts installment details to Payments/Plan/Installments and expects PaymentPlans.
        /// </summary>
        public Request AddPaymentPlanInstallments(string sessionKey, PaymentPlanInstallmentRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.PaymentPlans";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/Plan/Installments";
            return request1;
        }

        /// <summary>
        /// PUTs to Payments/Plan itself, the parent path of the add builders; RemovePaymentPlans
        /// targets the same path with DELETE.
        /// </summary>
        public Request UpdatePaymentPlan(string sessionKey, UpdatePaymentPlanRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "PUT";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.PaymentPlans";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/Plan";
            return request1;
        }

        /// <summary>
        /// The five Apply builders from here share ApplyPaymentResponse as the expected type. They
        /// differ only in body type and final segment: Other, Invoice, Cash, Check and OnAccount.
        /// ApplyGiftCertificate further down follows the same pattern.
        /// </summary>
        public Request ApplyOtherPayment(string sessionKey, ApplyOtherPaymentRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.ApplyPaymentResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/Other";
            return request1;
        }

        /// <summary>
        /// Posts an invoice payment body to Payments/Invoice.
        /// </summary>
        public Request ApplyInvoicePayment(string sessionKey, ApplyInvoicePaymentRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.ApplyPaymentResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/Invoice";
            return request1;
        }

        /// <summary>
        /// Posts a cash payment body to Payments/Cash.
        /// </summary>
        public Request ApplyCashPayment(string sessionKey, ApplyCashPaymentRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.ApplyPaymentResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/Cash";
            return request1;
        }

        /// <summary>
        /// Posts a check payment body to Payments/Check.
        /// </summary>
        public Request ApplyCheckPayment(string sessionKey, ApplyCheckPaymentRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.ApplyPaymentResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/Check";
            return request1;
        }

        /// <summary>
        /// Posts to Payments/OnAccount. In contrast, AddOnAccount posts to OnAccount directly under
        /// the cart and names a different expected type.
        /// </summary>
        public Request ApplyOnAccountPayment(string sessionKey, ApplyOnAccountPaymentRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.ApplyPaymentResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/OnAccount";
            return request1;
        }

        /// <summary>
        /// Posts to Web/Cart/{sessionKey}/OnAccount, outside Payments, and expects
        /// AddOnAccountResponse; RemoveOnAccount deletes beneath this path.
        /// </summary>
        public Request AddOnAccount(string sessionKey, AddOnAccountRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.AddOnAccountResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/OnAccount";
            return request1;
        }

        /// <summary>
        /// Posts a WebEmvAuthorizationRequest to Payments/EMV/Authorize and expects
        /// WebEmvAuthorizationResponse.
        /// </summary>
        public Request Authorize(string sessionKey, WebEmvAuthorizationRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.WebEmvAuthorizationResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/EMV/Authorize";
            return request1;
        }

        /// <summary>
        /// Deletes one payment by id. The id is an int written as digits, so 15 gives Payments/15.
        /// </summary>
        public Request RemovePayment(string sessionKey, int paymentId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/Payments/{paymentId}";
            return request;
        }

        /// <summary>
        /// Sends DELETE to Payments/Plan with no id, the same path UpdatePaymentPlan PUTs to.
        /// </summary>
        public Request RemovePaymentPlans(string sessionKey, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/Plan";
            return request;
        }

        /// <summary>
        /// Posts a gift certificate body to GiftCertificates and expects CartProductResponse.
        /// </summary>
        public Request AddGiftCertificate(string sessionKey, AddGiftCertificateRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.CartProductResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/GiftCertificates";
            return request1;
        }

        /// <summary>
        /// The certificate number is a string put into the path as given, so GC1 gives
        /// GiftCertificates/GC1. A null number leaves the path ending in GiftCertificates/, and
        /// characters such as / or ? are not escaped.
        /// </summary>
        public Request RemoveGiftCertificate(string sessionKey, string giftCertificateNumber, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/GiftCertificates/{giftCertificateNumber}";
            return request;
        }

        /// <summary>
        /// Deletes at OnAccount/{paymentId}, beneath the path AddOnAccount posts to.
        /// </summary>
        public Request RemoveOnAccount(string sessionKey, int paymentId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/OnAccount/{paymentId}";
            return request;
        }

        /// <summary>
        /// Posts to Payments/GiftCertificate, in the singular, unlike AddGiftCertificate's
        /// GiftCertificates path.
        /// </summary>
        public Request ApplyGiftCertificate(string sessionKey, ApplyGiftCertificatePaymentRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.ApplyPaymentResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/GiftCertificate";
            return request1;
        }

        /// <summary>
        /// Removes an applied certificate at Payments/GiftCertificate/{giftCertificateNumber},
        /// inserting the number unescaped as RemoveGiftCertificate does.
        /// </summary>
        public Request UnapplyGiftCertificate(string sessionKey, string giftCertificateNumber, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/Payments/GiftCertificate/{giftCertificateNumber}";
            return request;
        }

        /// <summary>
        /// PUTs a SourceRequest to LineItems/{lineItemId}/Source and expects SourceResponse.
        /// </summary>
        public Request UpdateLineItemSource(string sessionKey, int lineItemId, SourceRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "PUT";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.SourceResponse";
            request1.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/LineItems/{lineItemId}/Source";
            return request1;
        }

        /// <summary>
        /// PUTs to LineItems/{lineItemId}/PriceTypeId; UpdateSubLineItemPriceType uses the same
        /// body type under SubLineItems.
        /// </summary>
        public Request UpdateLineItemPriceType(string sessionKey, int lineItemId, UpdatePriceTypeRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "PUT";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request1.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/LineItems/{lineItemId}/PriceTypeId";
            return request1;
        }

        /// <summary>
        /// Same as UpdateLineItemPriceType but with SubLineItems/{subLineItemId} in the path.
        /// </summary>
        public Request UpdateSubLineItemPriceType(string sessionKey, int subLineItemId, UpdatePriceTypeRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "PUT";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request1.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/SubLineItems/{subLineItemId}/PriceTypeId";
            return request1;
        }

        /// <summary>
        /// PUTs an UpdatePriceRequest for a line item and expects the plural UpdatePriceResponses.
        /// The sub-line item version names the singular UpdatePriceResponse, and the discount
        /// builders follow the same pairing.
        /// </summary>
        public Request UpdateLineItemPrice(string sessionKey, int lineItemId, UpdatePriceRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "PUT";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.UpdatePriceResponses";
            request1.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/LineItems/{lineItemId}/Price";
            return request1;
        }

        /// <summary>
        /// Takes subLineItemId as a string and writes it into the path unchanged, nested under its
        /// parent line item: 7 and "3" give LineItems/7/SubLineItems/3.
        /// </summary>
        public Request RemoveSubLineItem(string sessionKey, int lineItemId, string subLineItemId, DependsOnRequests dependsOnRequests = null)
        {
            var request = new Request { DependsOnRequests = dependsOnRequests};

            request.Id = 0;
            request.ContinueOnError = false;
            request.Content = null;
            request.HttpMethod = "DELETE";
            request.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/LineItems/{lineItemId}/SubLineItems/{subLineItemId}";
            return request;
        }

        /// <summary>
        /// Updates a sub-line item price and expects the singular UpdatePriceResponse.
        /// </summary>
        public Request UpdateSubLineItemPrice(string sessionKey, int subLineItemId, UpdatePriceRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "PUT";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.UpdatePriceResponse";
            request1.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/SubLineItems/{subLineItemId}/Price";
            return request1;
        }

        /// <summary>
        /// PUTs an ApplyDiscountRequest to LineItems/{lineItemId}/Discount and expects the plural
        /// UpdatePriceResponses, as UpdateLineItemPrice does.
        /// </summary>
        public Request ApplyLineItemDiscount(string sessionKey, int lineItemId, ApplyDiscountRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "PUT";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.UpdatePriceResponses";
            request1.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/LineItems/{lineItemId}/Discount";
            return request1;
        }

        /// <summary>
        /// Applies a discount to a single sub line item and expects the singular
        /// UpdatePriceResponse.
        /// </summary>
        public Request ApplySubLineItemDiscount(string sessionKey, int subLineItemId, ApplyDiscountRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "PUT";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.UpdatePriceResponse";
            request1.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/SubLineItems/{subLineItemId}/Discount";
            return request1;
        }

        /// <summary>
        /// PUTs an UpdateRecipientRequest to SubLineItems/{subLineItemId}/Recipient; this class has
        /// no line item counterpart.
        /// </summary>
        public Request UpdateSubLineItemRecipient(string sessionKey, int subLineItemId, UpdateRecipientRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "PUT";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request1.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/SubLineItems/{subLineItemId}/Recipient";
            return request1;
        }

        /// <summary>
        /// PUTs a SpecialRequest body to LineItems/{lineItemId}/SpecialRequest.
        /// </summary>
        public Request UpdateLineItemSpecialRequest(string sessionKey, int lineItemId, SpecialRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "PUT";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request1.Uri = $"{restClient.GetBaseUrl()}Web/Cart/{sessionKey}/LineItems/{lineItemId}/SpecialRequest";
            return request1;
        }

        /// <summary>
        /// Posts a ValidateLimitsRequest to ValidateLimits and names NoResponse, unlike Validate,
        /// so no result type beyond that name is recorded on the Request.
        /// </summary>
        public Request ValidateLimits(string sessionKey, ValidateLimitsRequest request, DependsOnRequests dependsOnRequests = null)
        {
            var request1 = new Request { DependsOnRequests = dependsOnRequests};

            request1.Id = 0;
            request1.ContinueOnError = false;
            request1.Content = request;
            request1.HttpMethod = "POST";
            request1.ReturnTypeString = "Ralnetor.Service.Contract.NoResponse";
            request1.Uri = restClient.GetBaseUrl() + $"Web/Cart/{sessionKey}/ValidateLimits";
            return request1;
        }
    }
}
