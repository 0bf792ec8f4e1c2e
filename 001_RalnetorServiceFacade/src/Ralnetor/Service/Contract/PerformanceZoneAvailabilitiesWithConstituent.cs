namespace Ralnetor.Service.Contract
{
	public class PerformanceZoneAvailabilitiesWithConstituent
	{ }
}
