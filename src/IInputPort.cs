/*
 * Interfaces for matrix input ports. Each port exposes its descriptor, its assigned resource and
 * its candidate resources, and assigns a resource by name. Master ports can change coupling; slave
 * ports only report it.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface
{
	public interface IInputPort
	{
		ISwmInputDescriptor            Port               { get; }
		IDescriptor          AssignedResource   { get; }
		IDescriptorSet ResourceCandidates { get; }

		void AssignResource(string name);
	}

	public interface IMasterInputPort : IInputPort
	{
		bool Coupled { get; set; }
	}

	public interface ISlaveInputPort : IInputPort
	{
		bool Coupled { get; }
	}

	public interface IInputPortSet
	{
		int          Count { get; }
		IInputPort this[int index] { get; }
	}
}
