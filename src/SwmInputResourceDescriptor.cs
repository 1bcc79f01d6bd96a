/*
 * Pairs an SWM input resource name with a qualifier naming the input kind. Every constructor and
 * setter that takes a name trims it and turns null into empty. Verify rejects a null qualifier in
 * the private constructor and in the property setter. The two public constructors with arguments
 * take a coaxial or triaxial qualifier, Parse accepts any, and the parameterless one, which
 * XmlSerializer needs, uses the base qualifier.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface
{
	[Serializable]
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface")]
	public class SwmInputResourceDescriptor : ResourceDescriptor, ISwmInputResourceDescriptor
	{
		private string               resource;
		private SwmInputResourceQualifier qualifier;
		

		public static SwmInputResourceDescriptor Parse(string resource, SwmInputResourceQualifier qualifier) { return new SwmInputResourceDescriptor(resource, qualifier); }
		
		public SwmInputResourceDescriptor() : this(string.Empty, new SwmInputResourceQualifier()) {}
		public SwmInputResourceDescriptor(SwmCoaxialInputResourceQualifier qualifier, string resource) : this(resource, qualifier) {}
		public SwmInputResourceDescriptor(SwmTriaxialInputResourceQualifier qualifier, string resource) : this(resource, qualifier) {}
		/// <summary>
		/// Shares the qualifier instance with the source rather than copying it. It skips Verify
		/// because the source already holds a non-null one.
		/// </summary>
		protected SwmInputResourceDescriptor(SwmInputResourceDescriptor x) { resource = x.resource; qualifier = x.qualifier; }

		private SwmInputResourceDescriptor(string resource, SwmInputResourceQualifier qualifier)
		{
			this.resource  = resource == null ? string.Empty : resource.Trim();
			this.qualifier = Verify(qualifier);
		}

		#region ISwmInputResourceDescriptor
		ISwmInputResourceQualifier ISwmInputResourceDescriptor.Qualifier { get { return Qualifier; }}
		
		/// <summary>
		/// These three attributes give each concrete qualifier type its own XML element, so a
		/// coaxial or triaxial qualifier comes back as that type after a round trip.
		/// </summary>
		[XmlElement(typeof(SwmCoaxialInputResourceQualifier))]
		[XmlElement(typeof(SwmTriaxialInputResourceQualifier))]
		[XmlElement(typeof(SwmInputResourceQualifier))]
		public SwmInputResourceQualifier Qualifier { get { return qualifier; }
			set { qualifier = Verify(value); }
		}

		public string Resource        { get { return resource;  }
			set { resource = value == null ? string.Empty : value.Trim(); }
		}

		public SwmInputResourceDescriptor Clone() { return new SwmInputResourceDescriptor(this); }

		/// <summary>
		/// GetName and GetQualifier feed these fields to the base class, so the trimmed resource
		/// text is the name it sees.
		/// </summary>
		protected override string GetName() { return resource; }
		protected override IResourceQualifier GetQualifier() { return qualifier; }
		protected override ResourceDescriptor CloneBase() { return Clone(); }
		#endregion ISwmInputResourceDescriptor

		private static SwmInputResourceQualifier Verify(SwmInputResourceQualifier qualifier)
		{
			if (qualifier == null) throw new ArgumentNullException();
			return qualifier;
		}
	}
}
