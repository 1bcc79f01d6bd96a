/*
 * Tests that matrix exception messages come from the text table, differ per class and survive a
 * serialization round trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface;
using Xunit;

public class ExceptionTests
{
	[Fact]
	public void MessageShowsArgumentsInTheirOrder()
	{
		Assert.Equal("The output port must be from 1 to 48, but 50 was given.", new OutputPortOutOfRangeException(50, 1, 48).Message);
		// The port number 3 does not appear in this text; only the master name does.
		Assert.Equal("A slave input port cannot be connected to an output port; only its master SWM IN1 can.", new InvalidSlavePortToOutputPortException(3, "SWM IN2", "SWM IN1").Message);
		Assert.Equal("The switching matrix is not connected.", new MatrixNotConnectedException().Message);
	}

	[Fact]
	public void EveryExceptionHasItsOwnText()
	{
		var types = Array.FindAll(typeof(MatrixGeneralException).Assembly.GetTypes(), t => !t.IsAbstract && typeof(MatrixGeneralException).IsAssignableFrom(t));
		// GetUninitializedObject skips every constructor, so each message is read with its fields
		// at default values, and the set must hold 15 distinct texts.
		var texts = Array.ConvertAll(types, t => ((Exception)RuntimeHelpers.GetUninitializedObject(t)).Message);
		Assert.Equal(15, new HashSet<string>(texts).Count);
	}

	[Fact]
	public void SerializationCarriesEveryValue()
	{
		// A null input comes back as an empty string after GetObjectData and the serialization
		// constructor.
		var source = new InvalidSlavePortToOutputPortException(7, null, "SWM IN1");
		var info = new SerializationInfo(typeof(InvalidSlavePortToOutputPortException), new FormatterConverter());
		var context = new StreamingContext(StreamingContextStates.All);
		source.GetObjectData(info, context);
		var back = new InvalidSlavePortToOutputPortException(info, context);

		Assert.Equal(7, back.Output);
		Assert.Equal(string.Empty, back.Input);
		Assert.Equal("SWM IN1", back.Master);
		Assert.Equal(source.Message, back.Message);
	}
}
