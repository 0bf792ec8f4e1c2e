/*
 * CampaignFunds adds nothing to List of CampaignFund, which has an empty body.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class CampaignFunds : List<CampaignFund>
	{ }

	public class CampaignFund
	{ }
}
