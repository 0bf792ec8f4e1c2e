using System;

namespace Ralnetor.Service.Contract
{
    /// <summary>
    /// Data type for QueryElementFilter
    /// </summary>
    public enum QueryElementFilterDataType
    {
        /// <summary>
        /// String data type
        /// </summary>
        String = 0,

        /// <summary>
        /// Number (integer) data type
        /// </summary>
        Number = 10,

        /// <summary>
        /// Date (no time) data type
        /// </summary>
        Date = 20,

        /// <summary>
        /// DateTime data type
        /// </summary>
        DateTime = 40,

        /// <summary>
        /// Currency/Decimal data type
        /// </summary>
        Decimal = 50
    }
}
