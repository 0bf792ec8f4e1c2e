/*
 * CampaignSummaries behaves exactly as List of CampaignSummary, a class with no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class CampaignSummaries : List<CampaignSummary>
	{ }

	public class CampaignSummary
	{ }
}
