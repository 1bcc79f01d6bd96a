/*
 * xUnit tests for switch-matrix input descriptors and their sets, resource descriptors with their
 * qualifiers, and the sequence rules, covering names, ranges, cloning, equality and XML.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface;
using Agilent.B1500.Instrumentation.Models.Generic.Primitives.ServiceInterface;
using Xunit;

public class DescriptorTests
{
	[Fact]
	public void InputDescriptorIsNamedByItsPortNumber()
	{
		var port = new SwmInputDescriptor(3);
		Assert.Equal("SWM IN3", port.Name);
		Assert.Equal(3, port.PortNumber);
		Assert.Equal("SWM IN14", new SwmInputDescriptor(14).Name);
		// With a second argument, port 15 is accepted, though the one-argument constructor rejects
		// 15 below.
		Assert.Equal(15, new SwmInputDescriptor(15, "spare").PortNumber);

		var copy = (SwmInputDescriptor)port.Clone();
		Assert.NotSame(port, copy);
		Assert.Equal(port, copy);
		Assert.Equal(3, copy.PortNumber);
		// Descriptor.Equals demands the same runtime type, so a plain Descriptor with the same
		// name is not equal to the port.
		Assert.NotEqual<IDescriptor>(new Descriptor("SWM IN3"), port);
	}

	/// <summary>
	/// 0 and 15 lie just outside the accepted numbers, while 1 and 14 are accepted elsewhere in
	/// these tests.
	/// </summary>
	[Theory]
	[InlineData(0)]
	[InlineData(15)]
	public void InputDescriptorRejectsPortNumberOutOfRange(int number)
	{
		Assert.Throws<ArgumentException>(() => new SwmInputDescriptor(number));
	}

	[Fact]
	public void InputDescriptorSetCloneIsDeep()
	{
		var set = new SwmInputDescriptorSet();
		for (var n = 1; n <= 3; ++n) set.Add(new SwmInputDescriptor(n));
		var copy = (SwmInputDescriptorSet)set.Clone();

		// Removing from the copy must leave the original at three, and distinct first elements
		// show that each element was cloned too.
		copy.Remove(new SwmInputDescriptor(2));
		Assert.Equal(2, copy.Count);
		Assert.Equal(3, set.Count);
		Assert.NotSame(set[0], copy[0]);
		Assert.Equal(new[] { "SWM IN1", "SWM IN3" }, Array.ConvertAll(((ISwmInputDescriptorSet)copy).ToArray(), p => p.Name));
		Assert.Equal(2, ((IPortDescriptorSet)copy).ToArray().Length);
		// The constructor that takes a set keeps its order, so the third entry is still port 3.
		Assert.Equal(3, ((ISwmInputDescriptorSet)new SwmInputDescriptorSet(set))[2].PortNumber);
	}

	[Fact]
	public void ResourceDescriptorKeepsItsQualifierThroughXml()
	{
		var serializer = new XmlSerializer(typeof(SwmInputResourceDescriptor));
		foreach (var qualifier in new SwmInputResourceQualifier[] { new SwmTriaxialInputResourceQualifier(), new SwmCoaxialInputResourceQualifier(), new SwmInputResourceQualifier() })
		{
			// Parse trims the surrounding spaces, as the name check below expects.
			var resource = SwmInputResourceDescriptor.Parse("  SMU1  ", qualifier);
			var text = new StringWriter();
			serializer.Serialize(text, resource);
			var back = (ISwmInputResourceDescriptor)serializer.Deserialize(new StringReader(text.ToString()));

			Assert.Equal("SMU1", back.Name);
			// The qualifier's runtime type must survive the XML, so each subclass comes back
			// rather than the base class.
			Assert.IsType(qualifier.GetType(), back.Qualifier);
			// Cloning shares the qualifier instance instead of copying it.
			Assert.Same(qualifier, ((SwmInputResourceDescriptor)((IResourceDescriptor)resource).Clone()).Qualifier);
		}
	}

	[Fact]
	public void ResourceDescriptorRefusesNullQualifier()
	{
		// A null resource string is stored as empty, while a null qualifier is refused both by the
		// setter and by Parse.
		var resource = new SwmInputResourceDescriptor(new SwmCoaxialInputResourceQualifier(), null);
		Assert.Equal(string.Empty, resource.Resource);
		Assert.Equal("SWM AUX IN", ((IResourceDescriptor)resource).Qualifier.Name);
		Assert.Throws<ArgumentNullException>(() => resource.Qualifier = null);
		Assert.Throws<ArgumentNullException>(() => SwmInputResourceDescriptor.Parse("SMU1", null));
	}

	[Fact]
	public void QualifiersAreNamedByInputKind()
	{
		Assert.Equal("SWM IN", ((IResourceQualifier)new SwmInputResourceQualifier()).Name);
		Assert.Equal("SWM AUX IN", new SwmCoaxialInputResourceQualifier().Name);
		Assert.Equal("SWM SMU IN", new SwmTriaxialInputResourceQualifier().Name);
	}

	[Fact]
	public void SequenceRulesAreBbmThenMbbr()
	{
		var rules = SequenceRule.Rules;
		Assert.Equal(2, rules.Count);
		Assert.Same(SequenceRule.BBM, rules[0]);
		Assert.Same(SequenceRule.MBBR, rules[1]);
		Assert.Equal("MBBR", rules[1].Name);
		// Clone hands back the same rule, so each rule stays a single shared instance.
		Assert.Same(SequenceRule.BBM, SequenceRule.BBM.Clone());
	}
}
