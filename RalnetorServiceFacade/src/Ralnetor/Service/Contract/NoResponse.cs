/*
 * Empty type named as the result type of SessionFacadeBatch calls such as Logout and
 * DeleteVariable.
 */
namespace Ralnetor.Service.Contract
{
    public class NoResponse
    {}
}
