/*
 * Models validation errors and their text forms: ErrorMessage renders its own non-blank fields,
 * and ErrorMessages adds a header and stacks those renderings line by line.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ralnetor.Service.Contract
{
    public class ErrorMessage
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Details { get; set; }
        public string ErrorPath { get; set; }

        /// <summary>
        /// Joins Code, ErrorPath and Description in that order with "; ", skipping null or
        /// whitespace values; Details never appears. E.g. Code "E1", a blank ErrorPath and
        /// Description "Bad" give "E1; Bad", and all blank gives an empty string.
        /// </summary>
        public override string ToString()
        {
           var propertyList = new List<string>();

           if (!String.IsNullOrWhiteSpace(Code))
           {
               propertyList.Add(Code);
           }

           if (!String.IsNullOrWhiteSpace(ErrorPath))
           {
               propertyList.Add(ErrorPath);
           }

           if (!String.IsNullOrWhiteSpace(Description))
           {
               propertyList.Add(Description);
           }

            return String.Join("; ", propertyList);
        }
    }

    public class ErrorMessages : List<ErrorMessage>
    {
        /// <summary>
        /// The first message lands on the header line and each message ends with a newline; an
        /// empty list yields just "Validation Errors : ".
        /// </summary>
        public override string ToString()
        {
            var detailString = new StringBuilder();
            detailString.Append("Validation Errors : ");

            foreach (var message in this)
            {
                detailString.AppendLine(message.ToString());
            }

            return detailString.ToString();
        }
    }

}
