namespace Ralnetor.Service.Contract
{
    /// <summary>
    /// Store credit card option
    /// </summary>
    public enum StoreCreditCardOption
    {
        /// <summary>
        /// Yes
        /// </summary>
        Yes = 0,

        /// <summary>
        /// Manual
        /// </summary>
        Manual = 1,

        /// <summary>
        /// No
        /// </summary>
        No = 2
    }
}
