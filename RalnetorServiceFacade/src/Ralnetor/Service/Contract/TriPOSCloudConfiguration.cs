/*
 * Declares TriPOSCloudConfiguration and TriPOSCloudConfigurationSummary with no members, each
 * paired with a List subclass, TriPOSCloudConfigurations or TriPOSCloudConfigurationSummaries,
 * adding nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class TriPOSCloudConfigurations : List<TriPOSCloudConfiguration>
	{ }

	public class TriPOSCloudConfiguration
	{ }

	public class TriPOSCloudConfigurationSummaries : List<TriPOSCloudConfigurationSummary>
	{ }

	public class TriPOSCloudConfigurationSummary
	{ }
}
