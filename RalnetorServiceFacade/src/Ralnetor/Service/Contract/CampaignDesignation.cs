/*
 * CampaignDesignations subclasses List of CampaignDesignation unchanged; CampaignDesignation
 * declares no members.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class CampaignDesignations : List<CampaignDesignation>
	{ }

	public class CampaignDesignation
	{ }
}
