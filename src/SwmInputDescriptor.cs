/*
 * Describes SWM input ports and holds them in a typed set. A descriptor built from a number alone
 * gets a name formed from a fixed prefix and the number, and only that path checks the 1 to 14
 * range. The two-argument constructor accepts any number and name. The set deep-copies on Clone by
 * cloning each item, and its typed indexer and both ToArray forms cast the stored items.
 */
using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;

#pragma warning disable 1591

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface
{
	//===========================================================================
	// SwmInputDescriptor
	//===========================================================================
	[Serializable]
	public class SwmInputDescriptor : Descriptor, ISwmInputDescriptor
	{
		private const string prefix = "SWM IN";
		public  const int MinPortNumber = 1;
		public  const int MaxPortNumber = 14;

		private int portNumber;

		// --- Constructor ---
		//     Necessary for NlsObject class
		public SwmInputDescriptor() { }

		/// <summary>
		/// Example: 3 becomes the name "SWM IN3", with no space before the number. 0 or 15 throws
		/// ArgumentException before the base constructor runs.
		/// </summary>
		public SwmInputDescriptor(int portNumber) : this(portNumber, CreateName(portNumber)) { }

		public SwmInputDescriptor(int portNumber, string name) : base(name) { this.portNumber = portNumber; }

		/// <summary>
		/// Copy constructor used by Clone, keeping the port number along with the base state.
		/// </summary>
		protected SwmInputDescriptor(SwmInputDescriptor x) : base(x) { this.portNumber = x.portNumber; }

		// --- Instance Constant ---
		public int PortNumber { get { return portNumber; } }

		public override object Clone() { return new SwmInputDescriptor(this); }

		// --- Internal function ---
		private static string CreateName(int number)
		{
			if (number < MinPortNumber || number > MaxPortNumber) throw new ArgumentException("Out of ranage in PortNumber");
			return string.Format("{0}{1}", prefix, number);
		}
	}


	//===========================================================================
	// SwmInputDescriptorSet
	//===========================================================================
	[Serializable]
	public class SwmInputDescriptorSet : DescriptorSetBase, ISwmInputDescriptorSet
	{
		// --- Constructor ---
		//     Necessary for NlsObject class
		public SwmInputDescriptorSet() {}
		public SwmInputDescriptorSet(SwmInputDescriptorSet x)
		{
			items = new System.Collections.ArrayList();
			// Each item is replaced by its own Clone result rather than shared with the source
			// set.
			for ( var idx = 0 ; idx < x.Count ; ++idx ) items.Add(x[idx].Clone());
		}

		// --- IPortDescriptorSet ---
		#region IPortDescriptorSet (explicit)
		IPortDescriptor IPortDescriptorSet.this[int index] { get { return this[index]; } }
		#endregion IPortDescriptorSet (explicit)
		#region ISwmInputDescriptorSet
		ISwmInputDescriptor ISwmInputDescriptorSet.this[int index] { get { return this[index]; } }
		#endregion ISwmInputDescriptorSet

		/// <summary>
		/// The cast throws InvalidCastException if an item added through Add is an
		/// ISwmInputDescriptor that is not a SwmInputDescriptor.
		/// </summary>
		public SwmInputDescriptor this[int index] { get { return (SwmInputDescriptor)base[index]; } }

		public ISwmInputDescriptor[] ToArray()
		{
			// ArrayList.ToArray(Type) throws if any stored item does not implement the element
			// type.
			return (ISwmInputDescriptor[])items.ToArray(typeof(ISwmInputDescriptor));
		}
		#region Explicit
		IPortDescriptor[] IPortDescriptorSet.ToArray() { return (IPortDescriptor[])items.ToArray(typeof(IPortDescriptor)); }
		#endregion Explicit

		public void Add(ISwmInputDescriptor item) { base.Add(item); }

		/// <summary>
		/// Goes straight to the list, which finds the item through Equals and does nothing if it is
		/// absent.
		/// </summary>
		public void Remove(ISwmInputDescriptor item) { items.Remove(item); }

		// --- From IDescriptorSet ---
		public override object Clone() { return new SwmInputDescriptorSet(this); }
	}
}
