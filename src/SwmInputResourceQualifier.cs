/*
 * Qualifiers naming the kind of SWM input a resource uses. The base reports "SWM IN", and two
 * subclasses override Name with their own labels for the coaxial and triaxial inputs. Name is the
 * only member they add, so the concrete type and its name are what tell them apart.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface
{
	[Serializable]
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface")]
	public class SwmInputResourceQualifier : ResourceQualifier, ISwmInputResourceQualifier
	{
		public override string Name { get { return "SWM IN"; } }
	}

	[Serializable]
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface")]
	public class SwmCoaxialInputResourceQualifier : SwmInputResourceQualifier, ISwmCoaxialInputResourceQualifier
	{
		public override string Name { get { return "SWM AUX IN"; } }
	}
	
	[Serializable]
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface")]
	public class SwmTriaxialInputResourceQualifier : SwmInputResourceQualifier, ISwmTriaxialInputResourceQualifier
	{
		public override string Name { get { return "SWM SMU IN"; } }
	}
}
