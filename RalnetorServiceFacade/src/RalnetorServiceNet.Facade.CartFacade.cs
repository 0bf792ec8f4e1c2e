using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

////////    This file was Auto Generated. It will be overwritten  /////////

namespace Ralnetor.Service.Facade
{
    /// <summary>
    /// CartFacade maps each cart operation to one REST call under Web/Cart/{sessionKey} and returns
    /// the client's response unchanged.
    /// </summary>
    public  class CartFacade
    {
        /// <summary>
        /// Every request goes through this client, which is set once in the constructor and never
        /// replaced.
        /// </summary>
        private IRestClient restClient;
        public CartFacade(IRestClient restClient)
        {
            // The client is stored without a null check, so a null here only fails on the first
            // call.
            this.restClient = restClient;
        }
        ///<summary>
        /// Clears out the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        public async Task<RestResponse<NoResponse>> ClearCart(string sessionKey)
        {
            // The session key is put into the path as-is, with no escaping, so it must already be
            // valid in a URL path segment. A null key gives "Web/Cart/", which names no cart.
            var uri=@"Web/Cart/" + sessionKey + "";
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Removes tickets from cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "performanceId">Performance ID for ticket removal</param>
        ///<param name = "lineItemId">Line item ID for ticket removal</param>
        public async Task<RestResponse<NoResponse>> RemoveTickets(string sessionKey , int performanceId , int lineItemId )
        {
            // Integer IDs are formatted with string.Format. For example, "abc", 5 and 7 give
            // "Web/Cart/abc/Tickets/5/7". Zero or negative IDs are sent unchanged.
            var uri= string.Format(@"Web/Cart/{0}/Tickets/{1}/{2}",sessionKey , performanceId , lineItemId );
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Creates a ticket return transaction on the cart and adds a return line item with a seat demand or a standing demand
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Ticket to be returned and add additional items</param>
        public async Task<RestResponse<NoResponse>> ReturnTicket(string sessionKey , ReturnTicketWithNumberRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Tickets/Return";
            // The two return methods use the Return and ReturnWithSeat routes, each with its own
            // request type.
            return await restClient.AtUrl(uri).Post< ReturnTicketWithNumberRequest , NoResponse>(request);

        }
        ///<summary>
        /// Adds a booking to the cart
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "bookingRequest">Booking details to create a booking in the cart</param>
        public async Task<RestResponse<NoResponse>> AddBooking(string sessionKey , AddBookingRequest bookingRequest )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Bookings";
            return await restClient.AtUrl(uri).Post< AddBookingRequest , NoResponse>(bookingRequest);

        }
        ///<summary>
        /// Removes booking from the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        public async Task<RestResponse<NoResponse>> RemoveBooking(string sessionKey )
        {
            // AddBooking and RemoveBooking share this path. The delete carries no booking ID, so
            // it acts on the cart's booking route as a whole.
            var uri=@"Web/Cart/" + sessionKey + "/Bookings";
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Creates a ticket return transaction on the cart and adds a return line item with a seat demand or a standing demand
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Ticket to be returned with a sameseat request toggle</param>
        public async Task<RestResponse<NoResponse>> ReturnTicketWithSeat(string sessionKey , ReturnTicketWithSeatRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Tickets/ReturnWithSeat";
            return await restClient.AtUrl(uri).Post< ReturnTicketWithSeatRequest , NoResponse>(request);

        }
        ///<summary>
        /// Reserves tickets in the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Ticket reservation request parameters.</param>
        public async Task<RestResponse<ReserveTicketsResponse>> ReserveTickets(string sessionKey , ReserveTicketsRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Tickets";
            return await restClient.AtUrl(uri).Post< ReserveTicketsRequest , ReserveTicketsResponse>(request);

        }
        ///<summary>
        /// Reserves tickets in the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "lineItemId">Line item ID</param>
        ///<param name = "request">Ticket reservation request parameters.</param>
        public async Task<RestResponse<ReserveTicketsResponse>> ReserveTicketsForLineItem(string sessionKey , int lineItemId , ReserveTicketsRequest request )
        {
            // This posts the same request model as ReserveTickets, but scoped to an existing line
            // item through the LineItems path.
            var uri= string.Format(@"Web/Cart/{0}/LineItems/{1}/Tickets",sessionKey , lineItemId );
            return await restClient.AtUrl(uri).Post< ReserveTicketsRequest , ReserveTicketsResponse>(request);

        }
        ///<summary>
        /// Add a contribution to the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Contribution request parameters</param>
        public async Task<RestResponse<AddContributionResponse>> AddContribution(string sessionKey , AddContributionRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Contributions";
            return await restClient.AtUrl(uri).Post< AddContributionRequest , AddContributionResponse>(request);

        }
        ///<summary>
        /// Update a contribution line item's custom data item.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "lineItemId">Line item ID</param>
        ///<param name = "customId">Custom data field ID</param>
        ///<param name = "customDataItem">Custom data item containing data to be updated</param>
        public async Task<RestResponse<NoResponse>> UpdateContributionCustomData(string sessionKey , int lineItemId , int customId , CustomDataItem customDataItem )
        {
            // The same path is used for update here and for removal in
            // RemoveContributionCustomData; only the HTTP verb differs.
            var uri= string.Format(@"Web/Cart/{0}/Contributions/{1}/CustomData/{2}",sessionKey , lineItemId , customId );
            return await restClient.AtUrl(uri).Put< CustomDataItem , NoResponse>(customDataItem);

        }
        ///<summary>
        /// Removes the contribution custom data.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "lineItemId">Line item ID</param>
        ///<param name = "customId">Id for the custom data to remove</param>
        public async Task<RestResponse<NoResponse>> RemoveContributionCustomData(string sessionKey , int lineItemId , int customId)
        {
            var uri= string.Format(@"Web/Cart/{0}/Contributions/{1}/CustomData/{2}",sessionKey , lineItemId , customId);
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Remove a contribution from the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "lineItemId">Line item ID</param>
        public async Task<RestResponse<NoResponse>> RemoveContribution(string sessionKey , int lineItemId )
        {
            var uri= string.Format(@"Web/Cart/{0}/Contributions/{1}",sessionKey , lineItemId );
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Add them as a sub package: adds tickets
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Request parameters for sub package.</param>
        public async Task<RestResponse<AddSubPackageItemResponse>> AddSubPackageItem(string sessionKey , AddSubPackageItemRequest request )
        {
            // AddSubPackageItem posts to the Super route; there is no separate Sub route.
            var uri=@"Web/Cart/" + sessionKey + "/Packages/Super";
            return await restClient.AtUrl(uri).Post< AddSubPackageItemRequest , AddSubPackageItemResponse>(request);

        }
        ///<summary>
        /// Creates a package composed of select one-of-performance items.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Request parameters for NFSP.</param>
        public async Task<RestResponse<AddNFSPackagePerformanceItemResponse>> AddNFSPackagePerformanceItem(string sessionKey , AddNFSPackagePerformanceItemRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Packages/Nfs";
            return await restClient.AtUrl(uri).Post< AddNFSPackagePerformanceItemRequest , AddNFSPackagePerformanceItemResponse>(request);

        }
        ///<summary>
        /// Adds a fixed package item (with tickets) to the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Fixed Package tickets</param>
        public async Task<RestResponse<AddPackageItemResponse>> AddPackageItem(string sessionKey , AddPackageItemRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Packages/Fixed";
            return await restClient.AtUrl(uri).Post< AddPackageItemRequest , AddPackageItemResponse>(request);

        }
        ///<summary>
        /// Remove fixed package from cart (with all sub pacakge line item.)
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "packageId">Package id (template)</param>
        ///<param name = "lineItemId">Package line item id</param>
        public async Task<RestResponse<NoResponse>> RemovePackageItem(string sessionKey , int packageId , int lineItemId )
        {
            // Path order is package ID then line item ID. Swapping the two ints still builds a
            // valid URL, but it targets a different item.
            var uri= string.Format(@"Web/Cart/{0}/Packages/Fixed/{1}/{2}",sessionKey , packageId , lineItemId );
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Removes a fixed package performance (and its seat locks) from the cart
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "fixedPackageLineItemId">Fixed package line item ID</param>
        ///<param name = "performanceLineItemId">Performance (tickets) line item ID</param>
        ///<param name = "performanceId">Performance id (template)</param>
        public async Task<RestResponse<NoResponse>> RemovePackagePerformanceItem(string sessionKey , int fixedPackageLineItemId , int performanceLineItemId , int performanceId)
        {
            // The segment order is fixed package line item, then performance line item, then
            // performance ID, matching the parameter order.
            var uri= string.Format(@"Web/Cart/{0}/Packages/Fixed/{1}/{2}/{3}",sessionKey , fixedPackageLineItemId , performanceLineItemId , performanceId);
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Remove super package from cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "superPackageId">Sub package id (template)</param>
        ///<param name = "superPackageLineItemId">Package line item id</param>
        public async Task<RestResponse<NoResponse>> RemoveSuperPackageItem(string sessionKey , int superPackageId , int superPackageLineItemId )
        {
            // The order is template ID before line item ID, the same as RemovePackageItem.
            var uri= string.Format(@"Web/Cart/{0}/Packages/Super/{1}/{2}",sessionKey , superPackageId , superPackageLineItemId );
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Removes a sub package performance (tickets) from the cart
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "superPackageLineItemId">Super package line item ID</param>
        ///<param name = "subPackageId">Sub Package ID (template)</param>
        ///<param name = "performanceLineItemId">Performance line item ID</param>
        ///<param name = "performanceId">Performance (template)</param>
        public async Task<RestResponse<NoResponse>> RemoveSuperPackagePerformanceItem(string sessionKey , int superPackageLineItemId , int subPackageId , int performanceLineItemId , int performanceId)
        {
            // This one has four numeric segments after Super. Callers must keep the same order as
            // the parameters: super package line item, sub package, performance line item,
            // performance.
            var uri= string.Format(@"Web/Cart/{0}/Packages/Super/{1}/{2}/{3}/{4}",sessionKey , superPackageLineItemId , subPackageId , performanceLineItemId , performanceId);
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Removes an NFS performance (and any seat locks) from the cart
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "nfsPackageLineItemId">NFS package line item ID</param>
        ///<param name = "performanceLineItemId">Performance (tickets) line item ID</param>
        ///<param name = "performanceId">Performance id (template)</param>
        public async Task<RestResponse<NoResponse>> RemoveNFSPackagePerformanceItem(string sessionKey , int nfsPackageLineItemId , int performanceLineItemId , int performanceId)
        {
            // This uses the same three-segment order as the fixed package removal, under Nfs.
            var uri= string.Format(@"Web/Cart/{0}/Packages/Nfs/{1}/{2}/{3}",sessionKey , nfsPackageLineItemId , performanceLineItemId , performanceId);
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Removes an NFS package (and any seat locks) from the cart
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "nfsPackageLineItemId">NFS package line item ID</param>
        public async Task<RestResponse<NoResponse>> RemoveNFSPackage(string sessionKey , int nfsPackageLineItemId)
        {
            // This path ends with a slash after the NFS package line item ID, unlike the other
            // removal paths. For example, "abc" and 12 give "Web/Cart/abc/Packages/Nfs/12/".
            var uri= string.Format(@"Web/Cart/{0}/Packages/Nfs/{1}/",sessionKey , nfsPackageLineItemId);
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Add an ad hoc fee to the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Ad hoc fee request parameters.</param>
        public async Task<RestResponse<AddUpdateFeeResponse>> AddUpdateFee(string sessionKey , AddUpdateFeeRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Fees";
            return await restClient.AtUrl(uri).Post< AddUpdateFeeRequest , AddUpdateFeeResponse>(request);

        }
        ///<summary>
        /// Removes an ad hoc fee from the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "itemFeeId">Item fee ID</param>
        public async Task<RestResponse<NoResponse>> RemoveFee(string sessionKey , int itemFeeId )
        {
            // The fee ID goes in the path; adding or updating a fee posts to the collection route
            // without an ID.
            var uri= string.Format(@"Web/Cart/{0}/Fees/{1}",sessionKey , itemFeeId );
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Retrieves details about the cart based on the contents.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "messageTypes">(Optional)Pricing rule messages to include</param>
        ///<param name = "savedCart">(Optional)If true, the last saved cart is returned instead of the current cart.</param>
        public async Task<RestResponse<Cart>> Get(string sessionKey , string messageTypes="" , bool? savedCart=false)
        {
            // Both entries are always added, even at their defaults, so BuildQueryStrings decides
            // whether an empty messageTypes or a false savedCart shows up in the query string.
            Dictionary<string, object> parameters = new Dictionary<string, object> { {"messageTypes",messageTypes} ,{"savedCart",savedCart} };
            // The query string is appended straight after the session key, with no extra path
            // segment.
            var uri=@"Web/Cart/" + sessionKey + "" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<Cart>();

        }
        ///<summary>
        /// Retrieves cart summary details without messages and data items
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "messageTypes">(Optional)Pricing rule messages to include</param>
        ///<param name = "savedCart">(Optional)If true, the last saved cart is returned instead of the current cart.</param>
        public async Task<RestResponse<CartSummary>> GetSummary(string sessionKey , string messageTypes="" , bool? savedCart=false)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { {"messageTypes",messageTypes} ,{"savedCart",savedCart} };
            var uri=@"Web/Cart/" + sessionKey + "/Summary" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<CartSummary>();

        }
        ///<summary>
        /// Retrieves messages based on the cart contents and pricing rules.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "messageTypes">(Optional)Pricing rule messages to include</param>
        ///<param name = "savedCart">(Optional)If true, the last saved cart is returned instead of the current cart.</param>
        public async Task<RestResponse<CartPricingRuleMessages>> GetMessages(string sessionKey , string messageTypes="" , bool? savedCart=false)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object> { {"messageTypes",messageTypes} ,{"savedCart",savedCart} };
            var uri=@"Web/Cart/" + sessionKey + "/Messages" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<CartPricingRuleMessages>();

        }
        ///<summary>
        /// Gets cart properties
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        public async Task<RestResponse<CartProperties>> GetCartProperties(string sessionKey )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Properties";
            return await restClient.AtUrl(uri).Get<CartProperties>();

        }
        ///<summary>
        /// Check out cart and create sales.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Checkout parameters.</param>
        public async Task<RestResponse<CheckoutResponse>> CheckoutWithCard(string sessionKey , CheckoutWithCardRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/CheckoutWithCard";
            // CheckoutWithCard and Checkout differ only in route and request type; both return
            // CheckoutResponse.
            return await restClient.AtUrl(uri).Post< CheckoutWithCardRequest , CheckoutResponse>(request);

        }
        ///<summary>
        /// Check out cart and create sales.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Checkout parameters.</param>
        public async Task<RestResponse<CheckoutResponse>> Checkout(string sessionKey , CheckoutRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Checkout";
            return await restClient.AtUrl(uri).Post< CheckoutRequest , CheckoutResponse>(request);

        }
        ///<summary>
        /// Adds an additional invoice to the cart
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        public async Task<RestResponse<NoResponse>> Price(string sessionKey )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Price";
            // The session key is sent both in the path and as the POST body; no separate request
            // model is passed for pricing.
            return await restClient.AtUrl(uri).Post< string , NoResponse>(sessionKey);

        }
        ///<summary>
        /// Gets ticket printing information after creating the sales from the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Print ticket elements requests parameters</param>
        public async Task<RestResponse<TicketElements>> PrintTicketElements(string sessionKey , PrintOrderRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Print/TicketElements";
            return await restClient.AtUrl(uri).Post< PrintOrderRequest , TicketElements>(request);

        }
        ///<summary>
        /// Gets ticket and gift certificate print strings.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Print parameters needed for print string.</param>
        public async Task<RestResponse<PrintOrderResponse>> PrintPrintStrings(string sessionKey , PrintOrderRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Print/PrintStrings";
            return await restClient.AtUrl(uri).Post< PrintOrderRequest , PrintOrderResponse>(request);

        }
        ///<summary>
        /// Emails tickets given parameters.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "receiptSettingsId">Receipt settings ID</param>
        ///<param name = "request">Print email parameters.</param>
        public async Task<RestResponse<EmailTicketsResponse>> PrintEmail(string sessionKey , int receiptSettingsId , PrintOrderRequest request )
        {
            // Both receiptSettingsId and the request object go into the query-string dictionary,
            // and the same request is also sent as the POST body.
            Dictionary<string, object> parameters = new Dictionary<string, object> { {"receiptSettingsId",receiptSettingsId} ,{"request",request} };
            var uri=@"Web/Cart/" + sessionKey + "/Print/Email" + QueryStringHelper.BuildQueryStrings(parameters);
            // The body is the PrintOrderRequest, so the response type is EmailTicketsResponse
            // rather than the PrintOrderResponse used by PrintPrintStrings.
            return await restClient.AtUrl(uri).Post< PrintOrderRequest , EmailTicketsResponse>(request);

        }
        ///<summary>
        /// Gets a receipt content.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "receiptSettingsId">Receipt setting. If not given, tn_primary_receipt_setting_id will be used.</param>
        ///<param name = "targetFormat">Target receipt format.</param>
        public async Task<RestResponse<ReceiptStringResponse>> GetReceiptString(string sessionKey , int? receiptSettingsId=null , int? targetFormat=1)
        {
            // receiptSettingsId defaults to null and is still passed in, so BuildQueryStrings
            // decides whether it is left out. targetFormat defaults to 1.
            Dictionary<string, object> parameters = new Dictionary<string, object> { {"receiptSettingsId",receiptSettingsId} ,{"targetFormat",targetFormat} };
            var uri=@"Web/Cart/" + sessionKey + "/ReceiptString" + QueryStringHelper.BuildQueryStrings(parameters);
            return await restClient.AtUrl(uri).Get<ReceiptStringResponse>();

        }
        ///<summary>
        /// Validates the cart per FTFs in the WebRuleSet.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Cart validation parameters</param>
        public async Task<RestResponse<CartValidationResponse>> Validate(string sessionKey , CartValidationRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Validate";
            return await restClient.AtUrl(uri).Post< CartValidationRequest , CartValidationResponse>(request);

        }
        ///<summary>
        /// Update cart properties.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "cartProperties">Ralnetor cart properites data model</param>
        public async Task<RestResponse<CartProperties>> UpdateCartProperties(string sessionKey , CartProperties cartProperties)
        {
            var uri=@"Web/Cart/" + sessionKey + "/Properties";
            // The PUT response is deserialized as CartProperties, the same type that was sent.
            return await restClient.AtUrl(uri).Put< CartProperties , CartProperties>(cartProperties);

        }
        ///<summary>
        /// Update the cart properties custom data item.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "customId">Custom data field ID</param>
        ///<param name = "customDataItem">Custom data item containing data to be updated</param>
        public async Task<RestResponse<NoResponse>> UpdateCartPropertiesCustomData(string sessionKey , int customId , CustomDataItem customDataItem )
        {
            // The cart-level custom data uses the same path for PUT (update) and DELETE (remove).
            // The contribution version adds Contributions/{lineItemId}.
            var uri= string.Format(@"Web/Cart/{0}/CustomData/{1}",sessionKey , customId );
            return await restClient.AtUrl(uri).Put< CustomDataItem , NoResponse>(customDataItem);

        }
        ///<summary>
        /// Removes the cart properties custom data.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "customId">Id for the custom data to remove</param>
        public async Task<RestResponse<NoResponse>> RemoveCartPropertiesCustomData(string sessionKey , int customId)
        {
            var uri= string.Format(@"Web/Cart/{0}/CustomData/{1}",sessionKey , customId);
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Update cart flags.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        public async Task<RestResponse<CartFlags>> UpdateCartFlags(string sessionKey , CartFlags request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/CartFlags";
            // CartFlags is used for both the body and the response.
            return await restClient.AtUrl(uri).Put< CartFlags , CartFlags>(request);

        }
        ///<summary>
        /// Adds a payment plan for a cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Payment plan tickets and parameters.</param>
        public async Task<RestResponse<PaymentPlans>> AddPaymentPlan(string sessionKey , PaymentPlanRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Payments/Plan/NumberOfPayments";
            // Each payment plan variant posts to its own sub-route under Payments/Plan. This one
            // uses NumberOfPayments.
            return await restClient.AtUrl(uri).Post< PaymentPlanRequest , PaymentPlans>(request);

        }
        ///<summary>
        /// Get a preview of the payment plan based on a billing schedule.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Payment plan tickets and parameters.</param>
        public async Task<RestResponse<PaymentPlansPreview>> PreviewPaymentPlanBasedOnBillingSchedule(string sessionKey , PaymentPlanSchedulePreviewRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Payments/Plan/Schedule/Preview";
            return await restClient.AtUrl(uri).Post< PaymentPlanSchedulePreviewRequest , PaymentPlansPreview>(request);

        }
        ///<summary>
        /// Adds a payment plan for the cart using a billing schedule.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Payment plan parameters.</param>
        public async Task<RestResponse<PaymentPlans>> AddPaymentPlanBasedOnBillingSchedule(string sessionKey , PaymentPlanScheduleRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Payments/Plan/Schedule";
            return await restClient.AtUrl(uri).Post< PaymentPlanScheduleRequest , PaymentPlans>(request);

        }
        ///<summary>
        /// Adds a payment plan for the cart using individual installments.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Payment plan parameters.</param>
        public async Task<RestResponse<PaymentPlans>> AddPaymentPlanInstallments(string sessionKey , PaymentPlanInstallmentRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Payments/Plan/Installments";
            return await restClient.AtUrl(uri).Post< PaymentPlanInstallmentRequest , PaymentPlans>(request);

        }
        ///<summary>
        /// Update the payment plan of a cart. This will recalculate the payment plan. Note that any existing payments already attached to the payment plan will remain.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Payment plan update parameters.</param>
        public async Task<RestResponse<PaymentPlans>> UpdatePaymentPlan(string sessionKey , UpdatePaymentPlanRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Payments/Plan";
            // PUT on Payments/Plan updates the plan, while DELETE on the same path in
            // RemovePaymentPlans removes all plans.
            return await restClient.AtUrl(uri).Put< UpdatePaymentPlanRequest , PaymentPlans>(request);

        }
        ///<summary>
        /// Applies an 'other' payment method to the cart. If the amount does not cover the payment due, the payment plan will be updated as well.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Other payment method details.</param>
        public async Task<RestResponse<ApplyPaymentResponse>> ApplyOtherPayment(string sessionKey , ApplyOtherPaymentRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Payments/Other";
            return await restClient.AtUrl(uri).Post< ApplyOtherPaymentRequest , ApplyPaymentResponse>(request);

        }
        ///<summary>
        /// Applies an invoice payment method to the cart. If the amount does not cover the payment due, the payment plan will be updated as well.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Invoice payment method details</param>
        public async Task<RestResponse<ApplyPaymentResponse>> ApplyInvoicePayment(string sessionKey , ApplyInvoicePaymentRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Payments/Invoice";
            return await restClient.AtUrl(uri).Post< ApplyInvoicePaymentRequest , ApplyPaymentResponse>(request);

        }
        ///<summary>
        /// Applies a cash payment method to the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Cash payment method details.</param>
        public async Task<RestResponse<ApplyPaymentResponse>> ApplyCashPayment(string sessionKey , ApplyCashPaymentRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Payments/Cash";
            return await restClient.AtUrl(uri).Post< ApplyCashPaymentRequest , ApplyPaymentResponse>(request);

        }
        ///<summary>
        /// Applies a check payment method to the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Check payment method details.</param>
        public async Task<RestResponse<ApplyPaymentResponse>> ApplyCheckPayment(string sessionKey , ApplyCheckPaymentRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Payments/Check";
            return await restClient.AtUrl(uri).Post< ApplyCheckPaymentRequest , ApplyPaymentResponse>(request);

        }
        ///<summary>
        /// Applies an on account payment method to the cart. If the amount does not cover the payment due, the payment plan will be updated as well.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">On account payment method details.</param>
        public async Task<RestResponse<ApplyPaymentResponse>> ApplyOnAccountPayment(string sessionKey , ApplyOnAccountPaymentRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Payments/OnAccount";
            return await restClient.AtUrl(uri).Post< ApplyOnAccountPaymentRequest , ApplyPaymentResponse>(request);

        }
        ///<summary>
        /// Adds an on account payment method to the cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">On account payment method details.</param>
        public async Task<RestResponse<AddOnAccountResponse>> AddOnAccount(string sessionKey , AddOnAccountRequest request )
        {
            // AddOnAccount posts to OnAccount at cart level, while ApplyOnAccountPayment uses
            // Payments/OnAccount.
            var uri=@"Web/Cart/" + sessionKey + "/OnAccount";
            return await restClient.AtUrl(uri).Post< AddOnAccountRequest , AddOnAccountResponse>(request);

        }
        ///<summary>
        /// Sends an EMV authorization request, attaches the EMV payment to the cart, and updates the payment plan. This endpoint is used for PPI: when the payment is applied physically to the EMV reader instead of using a card token.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">EMV payment authorization request</param>
        public async Task<RestResponse<WebEmvAuthorizationResponse>> Authorize(string sessionKey , WebEmvAuthorizationRequest request )
        {
            // The EMV route sits under Payments/EMV, while card checkout uses CheckoutWithCard.
            var uri=@"Web/Cart/" + sessionKey + "/Payments/EMV/Authorize";
            return await restClient.AtUrl(uri).Post< WebEmvAuthorizationRequest , WebEmvAuthorizationResponse>(request);

        }
        ///<summary>
        /// Removes the payment associated with a payment plan from the cart. If no other payments are associated with the payment plan, the payment plan is also removed.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "paymentId">Payment ID</param>
        public async Task<RestResponse<NoResponse>> RemovePayment(string sessionKey , int paymentId )
        {
            // The payment ID is the only key in this path, so the payment type does not need to be
            // known here.
            var uri= string.Format(@"Web/Cart/{0}/Payments/{1}",sessionKey , paymentId );
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Removes all payment plans from a cart.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        public async Task<RestResponse<NoResponse>> RemovePaymentPlans(string sessionKey )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Payments/Plan";
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Add a gift certificate.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Parameters to create gift certificate(s)</param>
        public async Task<RestResponse<CartProductResponse>> AddGiftCertificate(string sessionKey , AddGiftCertificateRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/GiftCertificates";
            return await restClient.AtUrl(uri).Post< AddGiftCertificateRequest , CartProductResponse>(request);

        }
        ///<summary>
        /// Removes a gift certificate from the cart without updating the payment plan.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "giftCertificateNumber">Gift certificate number.</param>
        public async Task<RestResponse<NoResponse>> RemoveGiftCertificate(string sessionKey , string giftCertificateNumber)
        {
            // The gift certificate number is added to the path without escaping, so characters
            // such as "/" or "?" would change the route. A null number leaves the path ending in
            // "GiftCertificates/".
            var uri=@"Web/Cart/" + sessionKey + "/GiftCertificates/" + giftCertificateNumber;
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Removes a on account payment from the cart without updating the payment plan.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "paymentId">On account payment ID</param>
        public async Task<RestResponse<NoResponse>> RemoveOnAccount(string sessionKey , int paymentId)
        {
            // This removal uses the cart-level OnAccount path, not the Payments path used by
            // RemovePayment.
            var uri= string.Format(@"Web/Cart/{0}/OnAccount/{1}",sessionKey , paymentId);
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Applies a gift certificate as a payment method to the cart. If the amount does not cover the payment due, the payment plan will be updated as well.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Payment method details.</param>
        public async Task<RestResponse<ApplyPaymentResponse>> ApplyGiftCertificate(string sessionKey , ApplyGiftCertificatePaymentRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/Payments/GiftCertificate";
            return await restClient.AtUrl(uri).Post< ApplyGiftCertificatePaymentRequest , ApplyPaymentResponse>(request);

        }
        ///<summary>
        /// Removes a gift certificate as the payment method from the cart. This will update the payment plan as well.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "giftCertificateNumber">Gift certificate number.</param>
        public async Task<RestResponse<NoResponse>> UnapplyGiftCertificate(string sessionKey , string giftCertificateNumber)
        {
            // This is the same raw concatenation as RemoveGiftCertificate, but under Payments.
            // This route unapplies the certificate as a payment, while the GiftCertificates route
            // removes the certificate product.
            var uri=@"Web/Cart/" + sessionKey + "/Payments/GiftCertificate/" + giftCertificateNumber;
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Update line item source.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "lineItemId">Line item ID for an item (package; nfs package; tickets)</param>
        ///<param name = "request">Update line item source request parameters.</param>
        public async Task<RestResponse<SourceResponse>> UpdateLineItemSource(string sessionKey , int lineItemId , SourceRequest request )
        {
            var uri= string.Format(@"Web/Cart/{0}/LineItems/{1}/Source",sessionKey , lineItemId );
            return await restClient.AtUrl(uri).Put< SourceRequest , SourceResponse>(request);

        }
        ///<summary>
        /// Updates a ticket line item price type based on the price_type_id param.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "lineItemId">Line item ID for a ticket</param>
        ///<param name = "request">Update line item price type parameters.</param>
        public async Task<RestResponse<NoResponse>> UpdateLineItemPriceType(string sessionKey , int lineItemId , UpdatePriceTypeRequest request )
        {
            // The path segment is PriceTypeId. UpdateSubLineItemPriceType mirrors it under
            // SubLineItems and takes the same request type.
            var uri= string.Format(@"Web/Cart/{0}/LineItems/{1}/PriceTypeId",sessionKey , lineItemId );
            return await restClient.AtUrl(uri).Put< UpdatePriceTypeRequest , NoResponse>(request);

        }
        ///<summary>
        /// Update subline item price type.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "subLineItemId">Subline item ID for a ticket</param>
        ///<param name = "request">Update subline item price type parameters.</param>
        public async Task<RestResponse<NoResponse>> UpdateSubLineItemPriceType(string sessionKey , int subLineItemId , UpdatePriceTypeRequest request )
        {
            var uri= string.Format(@"Web/Cart/{0}/SubLineItems/{1}/PriceTypeId",sessionKey , subLineItemId );
            return await restClient.AtUrl(uri).Put< UpdatePriceTypeRequest , NoResponse>(request);

        }
        ///<summary>
        /// Update price.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "lineItemId">Line item ID for ticket, donation, package, nfs package ticket items</param>
        ///<param name = "request">Update price parameters.</param>
        public async Task<RestResponse<UpdatePriceResponses>> UpdateLineItemPrice(string sessionKey , int lineItemId , UpdatePriceRequest request )
        {
            // The line item form returns UpdatePriceResponses, while the sub line item form below
            // returns a single UpdatePriceResponse.
            var uri= string.Format(@"Web/Cart/{0}/LineItems/{1}/Price",sessionKey , lineItemId );
            return await restClient.AtUrl(uri).Put< UpdatePriceRequest , UpdatePriceResponses>(request);

        }
        ///<summary>
        /// Removes a ticket from a package (nfsp or fp)
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "lineItemId">Line item ID for fixed package ticket (from update package price response)</param>
        ///<param name = "subLineItemId">List of sub line item IDs for fixed package ticket removal.</param>
        public async Task<RestResponse<NoResponse>> RemoveSubLineItem(string sessionKey , int lineItemId , string subLineItemId)
        {
            // subLineItemId is a string, so a list of IDs can be passed in a single segment. Its
            // text is used exactly as given.
            var uri= string.Format(@"Web/Cart/{0}/LineItems/{1}/SubLineItems/{2}",sessionKey , lineItemId , subLineItemId);
            return await restClient.AtUrl(uri).Delete();

        }
        ///<summary>
        /// Update price of a package ticket subline item.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "subLineItemId">Subline item ID for package ticket item. (Fixed and NFS packages)</param>
        ///<param name = "request">Update subline item price request parameters.</param>
        public async Task<RestResponse<UpdatePriceResponse>> UpdateSubLineItemPrice(string sessionKey , int subLineItemId , UpdatePriceRequest request )
        {
            var uri= string.Format(@"Web/Cart/{0}/SubLineItems/{1}/Price",sessionKey , subLineItemId );
            return await restClient.AtUrl(uri).Put< UpdatePriceRequest , UpdatePriceResponse>(request);

        }
        ///<summary>
        /// Apply a discount to a line item and its sub line items.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "lineItemId">Line item ID</param>
        ///<param name = "request">Apply discount request parameters.</param>
        public async Task<RestResponse<UpdatePriceResponses>> ApplyLineItemDiscount(string sessionKey , int lineItemId , ApplyDiscountRequest request )
        {
            // This has the same plural/singular response split as the price updates: a line item
            // discount returns UpdatePriceResponses.
            var uri= string.Format(@"Web/Cart/{0}/LineItems/{1}/Discount",sessionKey , lineItemId );
            return await restClient.AtUrl(uri).Put< ApplyDiscountRequest , UpdatePriceResponses>(request);

        }
        ///<summary>
        /// Applies a discount amount to a package ticket line item.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "subLineItemId">Line item ID for a package (fixed and nfs) ticket</param>
        ///<param name = "request">Discount parameters.</param>
        public async Task<RestResponse<UpdatePriceResponse>> ApplySubLineItemDiscount(string sessionKey , int subLineItemId , ApplyDiscountRequest request )
        {
            var uri= string.Format(@"Web/Cart/{0}/SubLineItems/{1}/Discount",sessionKey , subLineItemId );
            return await restClient.AtUrl(uri).Put< ApplyDiscountRequest , UpdatePriceResponse>(request);

        }
        ///<summary>
        /// Updates a package ticket subline item recipient.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "subLineItemId">Line item ID for a package (FP or NFSP) ticket</param>
        ///<param name = "request">Update recipient parameters.</param>
        public async Task<RestResponse<NoResponse>> UpdateSubLineItemRecipient(string sessionKey , int subLineItemId , UpdateRecipientRequest request )
        {
            var uri= string.Format(@"Web/Cart/{0}/SubLineItems/{1}/Recipient",sessionKey , subLineItemId );
            return await restClient.AtUrl(uri).Put< UpdateRecipientRequest , NoResponse>(request);

        }
        ///<summary>
        /// Update line item special request.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "lineItemId">Line item ID</param>
        ///<param name = "request">Special request parameters to update</param>
        public async Task<RestResponse<NoResponse>> UpdateLineItemSpecialRequest(string sessionKey , int lineItemId , SpecialRequest request )
        {
            var uri= string.Format(@"Web/Cart/{0}/LineItems/{1}/SpecialRequest",sessionKey , lineItemId );
            return await restClient.AtUrl(uri).Put< SpecialRequest , NoResponse>(request);

        }
        ///<summary>
        /// Validates cart to ensure that no single customer in the cart purchases against individual seat demands for more than 10 seats, regardless of price type, per performance except in certain circumstances.
        ///</summary>
        ///<param name = "sessionKey">Session key identifying the cart</param>
        ///<param name = "request">Validate limits parameter model.</param>
        public async Task<RestResponse<NoResponse>> ValidateLimits(string sessionKey , ValidateLimitsRequest request )
        {
            var uri=@"Web/Cart/" + sessionKey + "/ValidateLimits";
            return await restClient.AtUrl(uri).Post< ValidateLimitsRequest , NoResponse>(request);

        }
    }
}
