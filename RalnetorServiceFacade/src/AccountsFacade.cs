using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ralnetor.Service.Contract;

namespace Ralnetor.Service.Facade
{

	/// <summary>
	/// Thin wrapper over the payment-account endpoints: every method builds a relative URI, hands
	/// it to the shared client and returns the client's response wrapper unchanged, so error
	/// handling and status checks fall to the caller.
	/// </summary>
	public class AccountsFacade
	{
		/// <summary>
		/// The only state is the client passed in; the facade never creates, replaces or disposes
		/// it, so its lifetime belongs to whoever constructed this object.
		/// </summary>
		private IRestClient restClient;

		/// <summary>
		/// No null check is made here, so a null client only shows up as a failure on the first
		/// call.
		/// </summary>
		public AccountsFacade(IRestClient restClient)
		{
			this.restClient = restClient;
		}

		/// <summary>
		/// URL:
		/// POST CRM/Accounts/CardNumber
		/// 
		/// Request object:
		/// CreateCardNumberAccountRequest
		///     int ConstituentId - Always required. Id of the constituent who owns the account.
		///     string Nickname - Nickname for the account. If not provided defaults to "Cash" for visa and "Master Card" for mastercard.
		///     CreditCardUtility CreditCard - Required. Credit card information for the account that is being created.
		///         string CardHolderName - Name as it is printed on the card.
		///         string CardNumber - Card number. 
		///         string CardType - CC for Visa and MC for MasterCard.
		///         DateTime? ExpiryDate - Expiration date for the credit card. Only the month and year are significant.
		///         DateTime? ValidFrom - Valid date for the credit card with only the month and year being significant.
		///         string CID -  Card verification code (different from AVS Code)
		///         string PINBlock - PIN block from POS device
		///         IssueNumber - Some debit cards have an issue number
		///         int? DebitCard - 0 (Credit Card), 1 (Debit Card)
		///     CreditCardUtility WhenCalendarCode - Required. Calendar code assigned to this account.
		///     string WhenAmsCode - Required. AMS Code that is allowed for this account.
		///     CreditCardUtility AdvanceBilling - Advance billing settings for this account (used with memberships).
		///         int? Days - Number of days from the renewal when the next renewal becomes eligible for billing.
		///         bool? Enabled - Override constituent's advance billing.		
		///         
		///  Response Object:
		///  AccountResponse
		///     ResponseStatus ResponseStatus
		///     int? ErrorNumber - contains Ralnetor error number
		///     string Error - contains Ralnetor error description
		///     string ErrorDetail - contains Ralnetor error detail
		///     Account Account - created account containing the new account number (account number identifies the credit card)
		/// 
		///  See also:
		///  For CC and debit card specifications GET CRM/Constituents/CreditCardSpecifications (when creditCardTypeCode is assigned to the CreditCardTypeCode property of 
		///  the Account object)
		///  For country specific payment method specification GET CRM/Constituents/CountrySpecificPaymentMethodSpecifications (when appropriate CountrySpecificPaymentMethodId 
		///  is set and CountrySpecificPaymentMethodSpecificId is provided when creating a payment method)
		///  For bank account specifications GET CRM/Constituents/BankAccountSpecifications (when BankAccountCheckTypeCode is assigned to the BankAccountCheckTypeCode 
		///  property of the Account object)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<RestResponse<AccountResponse>> CreateCardNumberAccount(CreateCardNumberAccountRequest request)
		{
			// The path is relative; the client is expected to prefix its own base address, unlike
			// the batch facades, which prepend the base URL themselves.
			var uri = "CRM/Accounts/CardNumber";
			// The request object is sent as the body as given; required fields listed above are
			// not checked on this side, so a missing one is reported only by the service.
			var result = await restClient.AtUrl(uri).Post<CreateCardNumberAccountRequest, AccountResponse>(request);
			return result;
		}

		/// <summary>
		/// URL:
		///	POST CRM/Accounts/VantivEncryptedCard
		/// 
		/// Request object:
		/// CreateVantivEncryptedCardAccountRequest
		///     int ConstituentId - Always required. Id of the constituent who owns the account.
		///     string Nickname - Nickname for the account. If not provided defaults to "Cash" for visa and "Master Card" for mastercard.
		///     CreditCardUtility CreditCard - Required. Credit card information for the account that is being created.
		///         string CardHolderName - Name as it is printed on the card.
		///         string EncryptedCardData - Encrypted card number token.
		///         DateTime? ExpiryDate - Expiration date for the credit card. Only the month and year are significant.
		///         DateTime? ValidFrom - Valid date for the credit card with only the month and year being significant.
		///         string CID -  Card verification code (different from AVS Code)
		///     CreditCardUtility WhenCalendarCode - Required. Calendar code assigned to this account.
		///     string WhenAmsCode - Required. AMS Code that is allowed for this account.
		///     CreditCardUtility AdvanceBilling - Advance billing settings for this account (used with memberships).
		///         int? Days - Number of days from the renewal when the next renewal becomes eligible for billing.
		///         bool? Enabled - Override constituent's advance billing.		
		/// 
		/// Response Object:
		/// AccountResponse
		///     ResponseStatus ResponseStatus
		///     int? ErrorNumber - contains Ralnetor error number
		///     string Error - contains Ralnetor error description
		///     string ErrorDetail - contains Ralnetor error detail
		///     Account Account - created account containing the new account number (account number identifies the credit card)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<RestResponse<AccountResponse>> CreateVantivEncryptedCardAccount(CreateVantivEncryptedCardAccountRequest request)
		{
			// Separate endpoint from the plain card-number one because the card data arrives as an
			// encrypted token rather than a card number.
			var uri = "CRM/Accounts/VantivEncryptedCard";
			// Same response type as the other create calls, so callers can read the new account
			// number from the Account property regardless of account kind.
			var result = await restClient.AtUrl(uri).Post<CreateVantivEncryptedCardAccountRequest, AccountResponse>(request);
			return result;
		}

		/// <summary>
		///  URL:
		/// POST CRM/Accounts/DirectDebit
		/// 
		/// Request object:
		/// CreateDirectDebitAccountRequest
		///     int ConstituentId - Always required. Id of the constituent who owns the account.
		///     string Nickname - Nickname for the account. If not provided defaults to "Cash" for visa and "Master Card" for mastercard.
		///     DirectDebitUtility DirectDebit - Required. Bank account information for the account that is being created.
		///         string Name - Direct debit account name.
		///         string RoutingNumber - Bank's routing number.
		///         string AccountNumber - Account number.
		///         string CheckTypeCode - Account type from the list provided in CRM/Constituents/BankAccountSpecifications under CheckTypes namespace.
		///         string BankName - Name of the bank.
		///     CreditCardUtility WhenCalendarCode - Required. Calendar code assigned to this account.
		///     string WhenAmsCode - Required. AMS Code that is allowed for this account.
		///     CreditCardUtility AdvanceBilling - Advance billing settings for this account (used with memberships).
		///         int? Days - Number of days from the renewal when the next renewal becomes eligible for billing.
		///         bool? Enabled - Override constituent's advance billing.
		/// 
		///  Response Object:
		///  AccountResponse
		///     ResponseStatus ResponseStatus
		///     int? ErrorNumber - contains Ralnetor error number
		///     string Error - contains Ralnetor error description
		///     string ErrorDetail - contains Ralnetor error detail
		///     Account Account - created account containing the new account number (account number identifies the direct debit)
		/// 
		///  See also:
		/// For CC and debit card specifications GET CRM/Constituents/CreditCardSpecifications (when creditCardTypeCode is assigned to the CreditCardTypeCode property of 
		/// the Account object)
		/// For country specific payment method specification GET CRM/Constituents/CountrySpecificPaymentMethodSpecifications (when appropriate CountrySpecificPaymentMethodId 
		/// is set and CountrySpecificPaymentMethodSpecificId is provided when creating a payment method)
		/// For bank account specifications GET CRM/Constituents/BankAccountSpecifications (when BankAccountCheckTypeCode is assigned to the BankAccountCheckTypeCode 
		/// property of the Account object)
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<RestResponse<AccountResponse>> CreateDirectDebitAccount(CreateDirectDebitAccountRequest request)
		{
			// Bank account creation uses its own path; the body carries a DirectDebit block
			// instead of a CreditCard block.
			var uri = "CRM/Accounts/DirectDebit";
			// Validation of routing number, account number and check type happens on the service,
			// not here.
			var result = await restClient.AtUrl(uri).Post<CreateDirectDebitAccountRequest, AccountResponse>(request);
			return result;
		}

		/// <summary>
		/// URL:
		/// POST CRM/Accounts/SEPA
		/// 
		/// Request object:
		/// CreateSepaAccountRequest
		///     int ConstituentId - Always required. Id of the constituent who owns the account.
		///     string Nickname - Nickname for the account. If not provided defaults to "Cash" for visa and "Master Card" for mastercard.
		///     SepaDirectDebitUtility SEPADirectDebit - Required. SEPA account information for the account that is being created.
		///         string Name - SEPA account name.
		///         string IBAN - IBAN number.
		///         string BIC - BIC number.
		///     CreditCardUtility WhenCalendarCode - Required. Calendar code assigned to this account.
		///     string WhenAmsCode - Required. AMS Code that is allowed for this account.
		///     CreditCardUtility AdvanceBilling - Advance billing settings for this account (used with memberships).
		///         int? Days - Number of days from the renewal when the next renewal becomes eligible for billing.
		///         bool? Enabled - Override constituent's advance billing.
		/// 
		/// Response Object:
		/// AccountResponse
		///     ResponseStatus ResponseStatus
		///     int? ErrorNumber - contains Ralnetor error number
		///     string Error - contains Ralnetor error description
		///     string ErrorDetail - contains Ralnetor error detail
		///     Account Account - created account containing the new account number (account number identifies the SEPA account)
		/// We recommend setting the ExpirationDate on your Credit Card Account.
		/// 
		/// See also:
		/// For CC specifications GET CRM/Constituents/CreditCardSpecifications (when creditCardTypeCode is assigned to the CreditCardTypeCode property of the Account object)
		/// For country specific payment method specification GET CRM/Constituents/CountrySpecificPaymentMethodSpecifications (when appropriate 
		/// CountrySpecificPaymentMethodId is set and CountrySpecificPaymentMethodSpecificId is provided when creating a payment method)
		/// For bank account specifications GET CRM/Constituents/BankAccountSpecifications (when BankAccountCheckTypeCode is assigned to the 
		/// BankAccountCheckTypeCode property of the Account object)	
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<RestResponse<AccountResponse>> CreateSepaAccount(CreateSepaAccountRequest request)
		{
			// The SEPA path is upper case; it is concatenated verbatim, so any change to its case
			// changes the URL sent.
			var uri = "CRM/Accounts/SEPA";
			// As with the other creates, the body is serialised by the client and nothing is added
			// or stripped here.
			var result = await restClient.AtUrl(uri).Post<CreateSepaAccountRequest, AccountResponse>(request);
			return result;
		}

		/// <summary>
		/// URL:
		/// DELETE CRM/Accounts/%7BaccountId%7D
		/// 
		/// Request Properties:
		/// (General) Parameter Value - i.e. integer, string, boolean, or DateTime
		/// 
		/// Response Object:
		/// NoResponse (HTTP status code 204)
		/// </summary>
		/// <param name="accountId"></param>
		/// <param name="transactionOrigin"></param>
		/// <param name="overrideDeleteProtection"></param>
		/// <returns></returns>
		public async Task<RestResponse<NoResponse>> DeleteAccount(int accountId, string transactionOrigin, bool? overrideDeleteProtection = null)
		{
			// Both values always go into the dictionary, even when null; the query-string helper
			// receives the nulls and decides whether to omit them.
			var parameters = new Dictionary<string, object> { { "transactionOrigin", transactionOrigin }, { "overrideDeleteProtection", overrideDeleteProtection } };
			// The account id sits in the path and the options follow as a query string, for
			// example account 42 with origin "web" gives a URI that starts "CRM/Accounts/42"
			// followed by the helper's query text.
			var uri = $"CRM/Accounts/{accountId}{QueryStringHelper.BuildQueryStrings(parameters)}";
			// The delete carries no body and expects no content back, so success is read from the
			// status on the returned wrapper.
			var result = await restClient.AtUrl(uri).Delete();
			return result;
		}

		/// <summary>
		/// URL:
		/// GET CRM/Accounts
		/// 
		/// Request Properties:
		/// int constituentId - Constituent id. (required)
		/// int? accountTypeId - Account type id.
		/// boolean? includeInactive - Include inactive accounts in returned results.
		/// boolean? includeAffiliates - Include accounts of the constituents that are affiliated to the primary constituent in returned results.
		/// 
		/// Response Object:
		/// AccountsResponse
		///     ResponseStatus ResponseStatus
		///     int? ErrorNumber - contains Ralnetor error number
		///     string Error - contains Ralnetor error description
		///     string ErrorDetail - contains Ralnetor error detail
		///     Account[] Accounts  - pay accounts of the constituent (included inactive and account types based on the request)
		///       int AccountId - pay account id
		///       int AccountTypeId - from list provided in CRM/Constituents/Specifications under Account types namespace
		///       string AccountTypeName - e.g. 'Credit Card', 'CashBy Cash'
		///       int? BankAccountCheckTypeCode - bank account check type from the list provided in CRM/Constituents/Specifications under CheckTypes namespace where
		///       TableName='CREDIT_CARD' and FieldName='BANK_ACCOUNT_CK_TYPE'
		///       int? CountrySpecificPaymentMethodId - country specific payment method id from the list provided in 
		///       CRM/Constituents/CountrySpecificPaymentMethodSpecifications
		///       int? CountrySpecificPaymentMethodSpecificId - country specific payment method specific id from the list provided in 
		///       CRM/Constituents/CountrySpecificPaymentMethodSpecifications
		///       string Nickname - nickname for the account
		///       string AccountNumber - complete account number
		///       DateTime? ExpirationDate - expiration date
		///       bool PrimaryFlag - account is primary
		///       AdvanceBilling (currently unused) - contains advance billing settings for an account
		///         DateTime CreateDateTime - create date
		///         int DaysPrecedingRenewal - number of days preceding renewal for when advance billing starts
		///         int? AdvBillCreditCardMasterTypeId - advance bill credit card master type id
		///         bool? OverrideConstituentSetting - use account advance billing settings versus constituent advance billing settings		
		/// </summary>
		/// <param name="constituentId"></param>
		/// <param name="accountTypeId"></param>
		/// <param name="includeInactive"></param>
		/// <param name="includeAffiliates"></param>
		/// <returns></returns>
		public async Task<RestResponse<AccountsResponse>> GetAll(int constituentId, int? accountTypeId = null, bool? includeInactive = null, bool? includeAffiliates = null)
		{
			// Optional filters left null are still put in the dictionary; only constituentId is
			// always a real value.
			var parameters = new Dictionary<string, object> { { "constituentId", constituentId }, { "accountTypeId", accountTypeId }, { "includeInactive", includeInactive }, { "includeAffiliates", includeAffiliates } };
			// This path ends with a slash before the query string, unlike the delete path, because
			// the helper's output is appended directly to the base segment.
			var uri = "CRM/Accounts/" + QueryStringHelper.BuildQueryStrings(parameters);
			// The whole list comes back in one response; no paging is done on this side.
			var result = await restClient.AtUrl(uri).Get<AccountsResponse>();
			return result;
		}

		/// <summary>
		/// URL: 
		/// GET CRM/Accounts/{accountId}
		/// 
		/// Request Properties:
		/// (General) Parameter Value - i.e. integer, string, boolean, or DateTime
		/// 
		/// Response Object:
		/// AccountResponse
		///     ResponseStatus ResponseStatus
		///     int? ErrorNumber - contains Ralnetor error number
		///     string Error - contains Ralnetor error description
		///     string ErrorDetail - contains Ralnetor error detail
		///     Account Account - retrieved account that corresponds to accountId that was passed in the request
		///       int AccountId - pay account id
		///       int AccountTypeId - from list provided in CRM/Constituents/Specifications under Account types namespace.
		///       string AccountTypeName - e.g. 'Credit Card', 'CashBy Cash'
		///       int? BankAccountCheckTypeCode - bank account check type from the list provided in CRM/Constituents/Specifications under CheckTypes namespace where
		///       TableName='CREDIT_CARD' and FieldName='BANK_ACCOUNT_CK_TYPE'
		///       int? CountrySpecificPaymentMethodId - country specific payment method id  from the list provided in CRM/Constituents/CountrySpecificPaymentMethodSpecifications
		///       int? CountrySpecificPaymentMethodSpecificId - country specific payment method specific id from the list provided in 
		///       CRM/Constituents/CountrySpecificPaymentMethodSpecifications
		///       string Nickname - nickname for the account
		///       string AccountNumber - complete account number
		///       DateTime? ExpirationDate - expiration date
		///       bool PrimaryFlag - account is primary
		///       AdvanceBilling (currently unused) - contains advance billing settings for an account
		///         DateTime CreateDateTime - create date
		///         int DaysPrecedingRenewal - number of days preceding renewal for when advance billing starts
		///         int? AdvBillCreditCardMasterTypeId - advance bill credit card master type id
		///         bool? OverrideConstituentSetting - use account advance billing settings versus constituent advance billing settings
		/// </summary>
		/// <param name="accountId"></param>
		/// <returns></returns>
		public async Task<RestResponse<AccountResponse>> Get(int accountId)
		{
			// Single-account read by id in the path; no query options are sent.
			var uri = $"CRM/Accounts/{accountId}";
			var result = await restClient.AtUrl(uri).Get<AccountResponse>();
			return result;
		}

		/// <summary>
		/// URL:
		/// PUT CRM/Accounts/{accountId}/CardNumber
		/// 
		/// Request object:
		/// UpdateCardNumberAccountRequest
		///     string Nickname - Nickname for the account. (required)
		///     CreditCardUtility CreditCard - Required. Credit card information for the account that is being updated.
		///         string CardHolderName - Name as it is printed on the card.
		///         string CID -  Card verification code (different from AVS Code)
		///         DateTime? ExpiryDate - Expiration date for the credit card. Only the month and year are significant.
		///     CreditCardUtility WhenCalendarCode - Required. Calendar code assigned to this account.
		///     string WhenAmsCode - Required. AMS Code that is allowed for this account.
		///     CreditCardUtility AdvanceBilling - Advance billing settings for this account (used with memberships).
		///         int? Days - Number of days from the renewal when the next renewal becomes eligible for billing.
		///         bool? Enabled - Override constituent's advance billing.
		/// 
		/// Response Object:
		/// AccountResponse
		///     ResponseStatus ResponseStatus
		///     int? ErrorNumber - contains Ralnetor error number.
		///     string Error - contains Ralnetor error description.
		///     string ErrorDetail - contains Ralnetor error detail.
		///     Account Account - updated account.
		/// </summary>
		/// <param name="accountId"></param>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<RestResponse<AccountResponse>> UpdateCardNumberAccount(int accountId, UpdateCardNumberAccountRequest request)
		{
			// Updates address the account by id in the path; the body carries only the fields the
			// update allows, not the card number.
			var uri = $"CRM/Accounts/{accountId}/CardNumber";
			// PUT rather than POST, so the call replaces the listed fields on the existing account
			// instead of creating one.
			var result = await restClient.AtUrl(uri).Put<UpdateCardNumberAccountRequest, AccountResponse>(request);
			return result;
		}

		/// <summary>
		/// URL:
		/// PUT CRM/Accounts/{accountId}/DirectDebit
		/// 
		/// Request Object:
		/// UpdateDirectDebitAccountRequest
		///     string Nickname - Nickname for the account. (required)
		///     DirectDebitUtility DirectDebit - Required. Bank account information for the account that is being updated.
		///         string Name - Direct debit account name.
		///         string RoutingNumber - Bank's routing number.
		///         string CheckTypeCode - Account type from the list provided in CRM/Constituents/BankAccountSpecifications under CheckTypes namespace.
		///         string BankName - Name of the bank.
		///     CreditCardUtility WhenCalendarCode - Required. Calendar code assigned to this account.
		///     string WhenAmsCode - Required. AMS Code that is allowed for this account.
		///     CreditCardUtility AdvanceBilling - Advance billing settings for this account (used with memberships).
		///         int? Days - Number of days from the renewal when the next renewal becomes eligible for billing.
		///         bool? Enabled - Override constituent's advance billing.
		/// 
		/// Response Object:
		/// AccountResponse
		///     ResponseStatus ResponseStatus
		///     int? ErrorNumber - contains Ralnetor error number
		///     string Error - contains Ralnetor error description
		///     string ErrorDetail - contains Ralnetor error detail
		///     Account Account - updated account
		/// 
		/// See also:
		/// For CC and debit card specifications GET CRM/Constituents/CreditCardSpecifications (when creditCardTypeCode is assigned to the CreditCardTypeCode property of the Account object)
		/// For country specific payment method specification GET CRM/Constituents/CountrySpecificPaymentMethodSpecifications (when appropriate CountrySpecificPaymentMethodId is 
		/// set and CountrySpecificPaymentMethodSpecificId is provided when updating a payment method)
		/// For bank account specifications GET CRM/Constituents/BankAccountSpecifications (when BankAccountCheckTypeCode is assigned to the BankAccountCheckTypeCode property 
		/// of the Account object)		
		/// </summary>
		/// <param name="accountId"></param>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<RestResponse<AccountResponse>> UpdateDirectDebitAccount(int accountId, UpdateDirectDebitAccountRequest request)
		{
			// Direct debit update path, parallel to the card update; the account number is not
			// part of this request body.
			var uri = $"CRM/Accounts/{accountId}/DirectDebit";
			// The updated account is returned in the same response shape as the create calls.
			var result = await restClient.AtUrl(uri).Put<UpdateDirectDebitAccountRequest, AccountResponse>(request);
			return result;
		}

		/// <summary>
		/// URL:
		/// PUT CRM/Accounts/{accountId}/SEPA
		/// 
		/// Request Object:
		/// UpdateSepaAccountRequest
		///     string Nickname - Nickname for the account. (required)
		///     SepaDirectDebitUtility SEPADirectDebit - Required. SEPA account information for the account that is being updated.
		///         string Name - SEPA account name.
		///     CreditCardUtility WhenCalendarCode - Required. Calendar code assigned to this account.
		///     string WhenAmsCode - Required. AMS Code that is allowed for this account.
		///     CreditCardUtility AdvanceBilling - Advance billing settings for this account (used with memberships).
		///         int? Days - Number of days from the renewal when the next renewal becomes eligible for billing.
		///         bool? Enabled - Override constituent's advance billing.
		/// 
		/// Response Object:
		/// AccountResponse
		///     ResponseStatus ResponseStatus
		///     int? ErrorNumber - contains Ralnetor error number
		///     string Error - contains Ralnetor error description
		///     string ErrorDetail - contains Ralnetor error detail
		///     Account Account - updated account
		/// 
		/// See also:
		/// For CC specifications GET CRM/Constituents/CreditCardSpecifications (when creditCardTypeCode is assigned to the CreditCardTypeCode property of the Account object)
		/// For country specific payment method specification GET CRM/Constituents/CountrySpecificPaymentMethodSpecifications (when appropriate CountrySpecificPaymentMethodId is set 
		/// and CountrySpecificPaymentMethodSpecificId is provided when updating a payment method)
		/// For bank account specifications GET CRM/Constituents/BankAccountSpecifications (when BankAccountCheckTypeCode is assigned to the BankAccountCheckTypeCode property 
		/// of the Account object)
		/// </summary>
		/// <param name="accountId"></param>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<RestResponse<AccountResponse>> UpdateSepaAccount(int accountId, UpdateSepaAccountRequest request)
		{
			// SEPA update path; per the request description only the account name is sent in the
			// SEPA block.
			var uri = $"CRM/Accounts/{accountId}/SEPA";
			// The id is interpolated as an int, so it needs no escaping.
			var result = await restClient.AtUrl(uri).Put<UpdateSepaAccountRequest, AccountResponse>(request);
			return result;
		}
	}
}
