/*
 * Carries per-request errors from a batch: each BatchErrorMessage ties a RequestId and numeric
 * status code to its ErrorMessages, and the list type flattens them into plain text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Ralnetor.Service.Contract
{
    public class BatchErrorMessage
    {
        public int RequestId { get; set; }
        public int StatusCode { get; set; }
        public string StatusDescription { get; set; }
        public ErrorMessages ErrorMessages { get; set; }
    }

    public class BatchErrorMessages : List<BatchErrorMessage>
    {
        /// <summary>
        /// Emits only each nested error's Description, one per line, and drops RequestId and
        /// status. Every entry's ErrorMessages must be non-null, or the inner foreach throws.
        /// </summary>
        public override string ToString()
        {
            var stringBuilder = new StringBuilder();
            foreach (var batchMessage in this)
            {
                foreach (var errorMessage in batchMessage.ErrorMessages)
                {
                    stringBuilder.Append(errorMessage.Description + Environment.NewLine);
                }
            }

            return stringBuilder.ToString();
        }
    }
}
