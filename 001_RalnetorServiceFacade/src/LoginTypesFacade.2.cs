namespace Ralnetor.Service.Facade
{
}
