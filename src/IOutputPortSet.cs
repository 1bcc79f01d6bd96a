/*
 * Exposes only the output port count and the card count.
 */
namespace Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface
{
	public interface IOutputPortSet
	{
		int Count     { get; }
		int CardCount { get; }
	}
}
