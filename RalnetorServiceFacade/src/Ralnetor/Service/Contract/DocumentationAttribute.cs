using System;

namespace Ralnetor.Service.Contract
{
    /// <summary>
    /// Records the service's rules for a contract property: whether it is required (on every call,
    /// or on POST or PUT alone), its length limit, notes, and the table and resource it refers to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DocumentationAttribute : System.Attribute
    {
        public bool Required { get; set; }
        public bool RequiredForPost { get; set; }
        public bool RequiredForPut { get; set; }
        public bool Manual { get; set; }
        public int MaxLength { get; set; }
        public string NotesForPost { get; set; }
        public string NotesForPut { get; set; }
        public string FKTable { get; set; }
        public string FKColumn { get; set; }
        public string FKResourceName { get; set; }
    }
}
