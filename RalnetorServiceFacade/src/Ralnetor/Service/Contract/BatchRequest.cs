/*
 * Wraps the list of batched Requests; the constructor starts it as an empty list rather than null.
 */
namespace Ralnetor.Service.Contract
{
    public class BatchRequest
    {
        public BatchRequest()
        {
            Requests = new Requests();
        }

        public Requests Requests { get; set; }
    }
}
