/*
 * Declares MachineSetting and MachineSettingSummary with no members, and MachineSettings and
 * MachineSettingSummaries as List subclasses holding them.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class MachineSettings : List<MachineSetting>
	{ }

	public class MachineSetting
	{ }

	public class MachineSettingSummaries : List<MachineSettingSummary>
	{ }

	public class MachineSettingSummary
	{ }
}
