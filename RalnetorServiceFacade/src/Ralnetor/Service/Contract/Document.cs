/*
 * Document and DocumentSummary are empty; Documents and DocumentSummaries subclass List without
 * additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class Documents : List<Document>
	{ }

	public class Document
	{ }

	public class DocumentSummaries : List<DocumentSummary>
	{ }

	public class DocumentSummary
	{ }
}
