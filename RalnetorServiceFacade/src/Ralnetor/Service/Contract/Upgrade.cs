/*
 * Defines upgrade log records and their list type. Documentation attributes give per-field rules:
 * required flags, maximum lengths, a foreign key link for the category, and auto-assigned audit
 * fields.
 */
using System;
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	public class UpgradeLogs : List<UpgradeLog>
	{ }

	public class UpgradeLog
	{

		[Documentation(RequiredForPost = false, RequiredForPut = true, NotesForPost = "Auto-assigned", NotesForPut = "Non-updatable")]
		public int Id { get; set; }
		
		/// <summary>
		/// Required and flagged Manual, unlike the auto-assigned Id above.
		/// </summary>
		[Documentation(Required = true, Manual = true)]
		public int ScriptId { get; set; }
		
		[Documentation(Required = false, MaxLength = 16)]
		public string Version { get; set; }
		
		/// <summary>
		/// Nested summary whose key maps to column id of TR_UPGRADE_CATEGORY, exposed as resource
		/// UpgradeCategories.
		/// </summary>
		[Documentation(Required = true, FKTable = "TR_UPGRADE_CATEGORY", FKColumn = "id", FKResourceName = "UpgradeCategories")]
		public UpgradeCategorySummary UpgradeCategorySummary { get; set; }
		
		[Documentation(Required = false)]
		public int? HotFixNumber { get; set; }
		
		[Documentation(Required = false, MaxLength = 30)]
		public string ReleaseDescription { get; set; }
		
		/// <summary>
		/// Audit timestamps are nullable here, so an unset value stays null rather than the
		/// DateTime.MinValue seen in EventControl.
		/// </summary>
		[Documentation(RequiredForPost = false, RequiredForPut = false, NotesForPost = "Auto-assigned", NotesForPut = "Non-updatable")]
		public DateTime? CreatedDateTime { get; set; }
		
		[Documentation(RequiredForPost = false, RequiredForPut = false, NotesForPost = "Auto-assigned", NotesForPut = "Non-updatable")]
		public string CreateLocation { get; set; }
		
		[Documentation(RequiredForPost = false, RequiredForPut = false, NotesForPost = "Auto-assigned", NotesForPut = "Non-updatable")]
		public string CreatedBy { get; set; }

		/// <summary>
		/// Required on PUT though marked auto-assigned, as in EventControl.
		/// </summary>
		[Documentation(RequiredForPost = false, RequiredForPut = true, NotesForPost = "Auto-assigned", NotesForPut = "Auto-assigned")]
		public DateTime? UpdatedDateTime { get; set; }
		
		[Documentation(RequiredForPost = false, RequiredForPut = false, NotesForPost = "Auto-assigned", NotesForPut = "Auto-assigned")]
		public string UpdatedBy { get; set; }

	}
}
