/*
 * AssetType and AssetTypeSummary are empty; AssetTypes and AssetTypeSummaries subclass List
 * without additions.
 */
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class AssetTypes : List<AssetType>
	{ }

	public class AssetType
	{ }

	public class AssetTypeSummaries : List<AssetTypeSummary>
	{ }

	public class AssetTypeSummary
	{ }
}
