using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralnetor.Service.Contract
{
    /// <summary>
    /// A Schedule Queue item is a request for a report to be generated as opposed
    /// to a schedule which saves the user from inputting the same info over and over 
    /// again.
    /// </summary>
    public class ReportScheduleQueue
    {
        /// <summary>
        /// Date/time the report was generated.
        /// </summary>
        [Documentation(Required = false)]
        public virtual System.Nullable<System.DateTime> ComputedDate { get; set; }

        /// <summary>
        /// Report Request
        /// </summary>
        [Documentation(RequiredForPost = false, RequiredForPut = true, NotesForPost = "Auto-assigned",
            NotesForPut = "Non-updatable" )]
        public virtual ReportRequest Request { get; set; }

        /// <summary>
        /// Report Schedule
        /// </summary>
        [Documentation(Required = true)]
        public virtual ReportSchedule Schedule { get; set; }

        /// <summary>
        /// Status of report (note this is from the database and not resolved from
        /// the sys_tran table.)
        /// </summary>
        [Documentation(Required = false)]
        public virtual string Status { get; set; }
    }
}
