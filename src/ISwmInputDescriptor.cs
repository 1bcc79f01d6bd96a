/*
 * Interfaces for SWM input ports and resources. They cover a port descriptor that adds a port
 * number and a typed indexed set of those descriptors. They also cover a resource descriptor whose
 * qualifier is the base kind or one of two marker subtypes, coaxial or triaxial.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface
{
	public interface ISwmInputDescriptor : IPortDescriptor
	{
		int PortNumber { get; }
	}

	public interface ISwmInputDescriptorSet : IPortDescriptorSet
	{
		new ISwmInputDescriptor this[int index] { get; }
		ISwmInputDescriptor[] ToArray();
	}

	public interface ISwmInputResourceQualifier : IResourceQualifier
	{
	}

	public interface ISwmCoaxialInputResourceQualifier : ISwmInputResourceQualifier
	{
	}

	public interface ISwmTriaxialInputResourceQualifier : ISwmInputResourceQualifier
	{
	}

	public interface ISwmInputResourceDescriptor : IResourceDescriptor
	{
		ISwmInputResourceQualifier Qualifier { get; }
	}
}
