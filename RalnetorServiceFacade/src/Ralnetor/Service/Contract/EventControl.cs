/*
 * Defines a ticket control record and its list type: ticket, customer, performance, seat and
 * membership numbers, scan and device details, status texts and audit fields. Documentation
 * attributes mark which fields are required for POST or PUT and which are auto-assigned. Id and
 * TicketNumber are the only non-virtual properties, so only the others can be overridden by a
 * derived type.
 */
using System;
using System.Collections.Generic;

namespace Ralnetor.Service.Contract
{
	[Serializable]
	public class EventControls : List<EventControl>
	{}

	[Serializable]
	public class EventControl
	{
		/// <summary>
		/// Needed on PUT only, and marked non-updatable there.
		/// </summary>
		[Documentation(RequiredForPost = false, RequiredForPut = true, NotesForPost = "Auto-assigned", NotesForPut = "Non-updatable")]
		public int Id { get; set; }
		public int TicketNumber { get; set; }
		public virtual int CustomerNumber { get; set; }
		public virtual int PerformanceNumber { get; set; }
		/// <summary>
		/// Non-nullable DateTime fields hold DateTime.MinValue when never set.
		/// </summary>
		public virtual DateTime PerformanceDateTime { get; set; }    
		public virtual string PerformanceCode { get; set; }    
		public virtual int PackageNumber { get; set; }    
		public virtual int SeatNumber { get; set; }    
		public virtual string Entrance { get; set; }   
		public virtual int SubLineItemNumber { get; set; }    
		public virtual string UserId { get; set; }    
		public virtual string Status { get; set; }    
		public virtual string ErrorText { get; set; }    
		public virtual DateTime UpdateDateTime { get; set; }    
		/// <summary>
		/// TicketOk, TicketMessage and TicketUpdated are strings, not bools like the Updated flags
		/// in the status types.
		/// </summary>
		public virtual string TicketOk { get; set; }
		public virtual string TicketMessage { get; set; }
		public virtual string TicketUpdated { get; set; }    
		public virtual string ScanString { get; set; }    
		public virtual string DeviceName { get; set; }    
		public virtual int CompositeNumber { get; set; }    
		public virtual int CustomerMembershipNumber { get; set; }    
		public virtual int MembershipLevelNumber { get; set; }  
	
		/// <summary>
		/// The three Created fields are optional on both verbs, auto-assigned on POST and
		/// non-updatable on PUT.
		/// </summary>
		[Documentation(RequiredForPost = false, RequiredForPut = false, NotesForPost = "Auto-assigned", NotesForPut = "Non-updatable")]
		public virtual string CreateLocation { get; set; }
	
		[Documentation(RequiredForPost = false, RequiredForPut = false, NotesForPost = "Auto-assigned", NotesForPut = "Non-updatable")]
		public virtual string CreatedBy { get; set; }
	
		[Documentation(RequiredForPost = false, RequiredForPut = false, NotesForPost = "Auto-assigned", NotesForPut = "Non-updatable")]
		public virtual DateTime CreatedDateTime { get; set; }
	
		/// <summary>
		/// Required on PUT even though it is also marked auto-assigned there.
		/// </summary>
		[Documentation(RequiredForPost = false, RequiredForPut = true, NotesForPost = "Auto-assigned", NotesForPut = "Auto-assigned")]
		public virtual DateTime UpdatedDateTime { get; set; }
	
		[Documentation(RequiredForPost = false, RequiredForPut = false, NotesForPost = "Auto-assigned", NotesForPut = "Auto-assigned")]
		public virtual string UpdatedBy { get; set; }
	}
}
