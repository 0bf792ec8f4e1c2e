/*
 * Declares Printer and PrinterSummary with no members, each paired with a List subclass adding
 * nothing.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Printers : List<Printer>
	{ }

	public class Printer
	{ }

	public class PrinterSummaries : List<PrinterSummary>
	{ }

	public class PrinterSummary
	{ }
}
