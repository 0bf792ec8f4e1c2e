/*
 * CardReaderTypes and CardReaderTypeSummaries inherit List unchanged, naming collections of two
 * member-less classes.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class CardReaderTypes : List<CardReaderType>
	{ }

	public class CardReaderType
	{ }

	public class CardReaderTypeSummaries : List<CardReaderTypeSummary>
	{ }

	public class CardReaderTypeSummary
	{ }
}
