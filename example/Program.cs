/*
 * Exercises the library as a caller would. It fills a port set with inputs 1 to 3, clones the set
 * and removes port 2 from the clone only, then shows a rejected port number. It then round-trips
 * three resource descriptors through XmlSerializer, lists the sequence rules and prints two matrix
 * exceptions.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface;

// Uses the library as a caller would and prints what comes back.
var ports = new SwmInputDescriptorSet();
for (var n = 1; n <= 3; ++n) ports.Add(new SwmInputDescriptor(n));
var copy = (SwmInputDescriptorSet)ports.Clone();
// A new descriptor for port 2 is passed, so removal finds the stored one by equality rather than
// by reference.
copy.Remove(new SwmInputDescriptor(2));
foreach (var set in new[] { ports, copy })
{
	Console.WriteLine("Port set:");
	foreach (var port in set.ToArray()) Console.WriteLine("  {0} (port {1})", port.Name, port.PortNumber);
}

// Port 15 is outside the accepted range, so the constructor throws and its message is printed.
try { new SwmInputDescriptor(15); }
catch (ArgumentException e) { Console.WriteLine("Port 15: {0}", e.Message); }

var serializer = new XmlSerializer(typeof(SwmInputResourceDescriptor));
var resources = new[]
{
	new SwmInputResourceDescriptor(new SwmTriaxialInputResourceQualifier(), " SMU1 "),
	new SwmInputResourceDescriptor(new SwmCoaxialInputResourceQualifier(), " CMU "),
	SwmInputResourceDescriptor.Parse(" GNDU ", new SwmInputResourceQualifier()),
};
foreach (var resource in resources)
{
	var xml = new StringWriter();
	serializer.Serialize(xml, resource);
	var back = (SwmInputResourceDescriptor)serializer.Deserialize(new StringReader(xml.ToString()));
	Console.WriteLine("Resource read back from XML: {0} on {1}", back.Resource, back.Qualifier.Name);
}

Console.Write("Sequence rules:");
for (var i = 0; i < SequenceRule.Rules.Count; ++i) Console.Write(" {0}", SequenceRule.Rules[i].Name);
Console.WriteLine();

foreach (var error in new Exception[] { new OutputPortOutOfRangeException(50, 1, 48), new MatrixNotConnectedException() })
{
	try { throw error; }
	catch (MatrixGeneralException e) { Console.WriteLine("{0}: {1}", e.GetType().Name, e.Message); }
}
