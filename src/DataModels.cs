using System;

namespace Agilent.B1500.DataModels
{
	public interface IDescriptor : ICloneable
	{
		string Name { get; }
	}

	public interface IDescriptorSet : ICloneable
	{
		int         Count { get; }
		IDescriptor this[int index] { get; }
	}

	/// <summary>
	/// Marks a double value with its qualifier; the contracts only name it.
	/// </summary>
	public interface IQualifiedDouble
	{
	}

	/// <summary>
	/// A named descriptor; two descriptors are equal when they are of the same type and have the
	/// same name.
	/// </summary>
	[Serializable]
	public class Descriptor : IDescriptor
	{
		private string name;

		public Descriptor() : this(string.Empty) { }
		public Descriptor(string name) { this.name = name == null ? string.Empty : name; }
		protected Descriptor(Descriptor x) { name = x.name; }

		public string Name { get { return name; } }

		public virtual object Clone() { return new Descriptor(this); }

		public override bool Equals(object obj)
		{
			var x = obj as Descriptor;
			return x != null && x.GetType() == GetType() && x.name == name;
		}

		public override int GetHashCode() { return name.GetHashCode(); }
	}

	[Serializable]
	public abstract class DescriptorSetBase : IDescriptorSet
	{
		protected System.Collections.ArrayList items = new System.Collections.ArrayList();

		public int Count { get { return items.Count; } }

		public IDescriptor this[int index] { get { return (IDescriptor)items[index]; } }

		public void Add(IDescriptor item) { items.Add(item); }

		public abstract object Clone();
	}

	[Serializable]
	public class DescriptorSet : DescriptorSetBase
	{
		/// <summary>
		/// Each element is cloned, as SwmInputDescriptorSet does.
		/// </summary>
		public override object Clone()
		{
			var set = new DescriptorSet();
			foreach (IDescriptor item in items) set.Add((IDescriptor)item.Clone());
			return set;
		}
	}
}
