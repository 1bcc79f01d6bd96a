using System;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface
{
	public interface IPortDescriptor : IDescriptor
	{
	}

	public interface IPortDescriptorSet : IDescriptorSet
	{
		new IPortDescriptor this[int index] { get; }
		IPortDescriptor[] ToArray();
	}

	public interface IResourceQualifier
	{
		string Name { get; }
	}

	[Serializable]
	public abstract class ResourceQualifier : IResourceQualifier
	{
		public abstract string Name { get; }
	}

	public interface IResourceDescriptor : ICloneable
	{
		string             Name      { get; }
		IResourceQualifier Qualifier { get; }
	}

	/// <summary>
	/// Serves IResourceDescriptor through the members that a subclass overrides; it adds no public
	/// member, so XmlSerializer sees only those of the subclass.
	/// </summary>
	[Serializable]
	public abstract class ResourceDescriptor : IResourceDescriptor
	{
		string IResourceDescriptor.Name { get { return GetName(); } }
		IResourceQualifier IResourceDescriptor.Qualifier { get { return GetQualifier(); } }
		object ICloneable.Clone() { return CloneBase(); }

		protected abstract string GetName();
		protected abstract IResourceQualifier GetQualifier();
		protected abstract ResourceDescriptor CloneBase();
	}
}
