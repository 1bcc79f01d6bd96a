/*
 * Defines the exceptions raised for matrix configuration errors. They share one abstract root, and
 * a second abstract layer groups the setup failures. Each exception that carries data maps null
 * strings to empty in its constructor. It writes every field into SerializationInfo in
 * GetObjectData and reads the same keys back in its serialization constructor, so those two
 * members must stay in step. It also overrides CreateNlsMessage to pass its fields as arguments to
 * an NlsMessage built from the key it is given.
 */
using System;
using System.Runtime.Serialization;
using Agilent.B1500.Nls;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface
{
	/// <summary>
	/// Abstract root for every matrix exception. It has no fields, so its serialization constructor
	/// only forwards to NlsException, and each subclass saves and restores its own data.
	/// </summary>
	[Serializable]
	public abstract class MatrixGeneralException : NlsException
	{
		protected MatrixGeneralException() { }
		protected MatrixGeneralException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class DuplicateAssignmentException : MatrixGeneralException
	{
		/// <summary>
		/// The constructor maps null to an empty string, so an exception created in code always
		/// reports a non-null name.
		/// </summary>
		private string duplicatedName;


		public DuplicateAssignmentException(string duplicatedName) { this.duplicatedName = duplicatedName == null ? string.Empty : duplicatedName; }

		/// <summary>
		/// Reads back the value GetObjectData stored under the same qualified key. GetString throws
		/// SerializationException when the key is missing, so the field name passed to nameof must
		/// be the same on both sides.
		/// </summary>
		public DuplicateAssignmentException(SerializationInfo info, StreamingContext context) : base(info, context) { duplicatedName = info.GetString(Qualify(nameof(duplicatedName))); }

		public string DuplicateName { get { return duplicatedName; } }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The base call stores the inherited exception state, which the base serialization
			// constructor reads back. Without it, deserialization fails before this class reads
			// its own field.
			base.GetObjectData(info, context);
			info.AddValue(Qualify(nameof(duplicatedName)), duplicatedName);
		}

		/// <summary>
		/// The duplicated name is the only argument sent with the given message key.
		/// </summary>
		protected override NlsMessage CreateNlsMessage(string key) { return new NlsMessage(key, duplicatedName); }
	}

	[Serializable]
	public class FailToReadCompensationFileException : MatrixGeneralException
	{
		/// <summary>
		/// Holds the compensation file path as given, and it is never null for an exception created
		/// in code.
		/// </summary>
		private string path;


		public FailToReadCompensationFileException(string path) { this.path = path == null ? string.Empty : path; }

		public FailToReadCompensationFileException(SerializationInfo info, StreamingContext context) : base(info, context) { path = info.GetString(Qualify(nameof(path))); }

		public string Path { get { return path; } }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify(nameof(path)), path);
		}

		/// <summary>
		/// The path is the sole message argument, so a null path reaches the message as an empty
		/// string.
		/// </summary>
		protected override NlsMessage CreateNlsMessage(string key) { return new NlsMessage(key, path); }
	}

	[Serializable]
	public class InvalidMasterPortToOutputPortException : MatrixGeneralException
	{
		private string input;
		private int    output;


		public InvalidMasterPortToOutputPortException(string input, int output)
		{
			// Only the port name is normalized; the output port number is stored unchecked.
			this.input  = input == null ? string.Empty : input;
			this.output = output;
		}

		/// <summary>
		/// Integers are read with GetInt32 and strings with GetString, matching the types AddValue
		/// stored. Changing a field's type needs the same change on both sides.
		/// </summary>
		public InvalidMasterPortToOutputPortException(SerializationInfo info, StreamingContext context) : base(info, context) { input = info.GetString(Qualify(nameof(input))); output = info.GetInt32(Qualify(nameof(output))); }

		public string Input  { get { return input; } }
		public int    Output { get { return output; } }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify(nameof(input)),  input);
			info.AddValue(Qualify(nameof(output)), output);
		}

		/// <summary>
		/// Message arguments follow constructor order: input port name, then output port number.
		/// </summary>
		protected override NlsMessage CreateNlsMessage(string key) { return new NlsMessage(key, input, output); }
	}

	[Serializable]
	public class InvalidMatrixIdnException : MatrixGeneralException
	{
		private string valid;
		private string model;


		public InvalidMatrixIdnException(string valid, string model)
		{
			this.valid = valid == null ? string.Empty : valid;
			this.model = model == null ? string.Empty : model;
		}

		public InvalidMatrixIdnException(SerializationInfo info, StreamingContext context) : base(info, context) { valid = info.GetString(Qualify(nameof(valid))); model = info.GetString(Qualify(nameof(model))); }

		public string ValidModelNames { get { return valid; } }
		public string Model           { get { return model; } }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify(nameof(valid)), valid);
			info.AddValue(Qualify(nameof(model)), model);
		}

		/// <summary>
		/// The valid model names text comes first, then the model string.
		/// </summary>
		protected override NlsMessage CreateNlsMessage(string key) { return new NlsMessage(key, valid, model); }
	}

	[Serializable]
	public class InvalidNameForUserdefinedResourceException : MatrixGeneralException
	{
		private string invalidName;


		public InvalidNameForUserdefinedResourceException(string invalidName) { this.invalidName = invalidName == null ? string.Empty : invalidName; }

		public InvalidNameForUserdefinedResourceException(SerializationInfo info, StreamingContext context) : base(info, context) { invalidName = info.GetString(Qualify(nameof(invalidName))); }

		public string InvalidName { get { return invalidName; } }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify(nameof(invalidName)), invalidName);
		}

		/// <summary>
		/// The rejected name is the only message argument.
		/// </summary>
		protected override NlsMessage CreateNlsMessage(string key) { return new NlsMessage(key, invalidName); }
	}

	[Serializable]
	public class InvalidOutputPortRangeException : MatrixGeneralException
	{
		private int from;
		private int to;


		/// <summary>
		/// The bounds are stored as given; nothing here requires from to be below to.
		/// </summary>
		public InvalidOutputPortRangeException(int from, int to)
		{
			this.from = from;
			this.to = to;
		}

		public InvalidOutputPortRangeException(SerializationInfo info, StreamingContext context) : base(info, context) { from = info.GetInt32(Qualify(nameof(from))); to = info.GetInt32(Qualify(nameof(to))); }

		public int From { get { return from; } }
		public int To   { get { return to; } }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify(nameof(from)), from);
			info.AddValue(Qualify(nameof(to)), to);
		}

		/// <summary>
		/// The lower bound then the upper bound, as passed to the constructor.
		/// </summary>
		protected override NlsMessage CreateNlsMessage(string key) { return new NlsMessage(key, from, to); }
	}

	[Serializable]
	public class InvalidSlavePortToOutputPortException : MatrixGeneralException
	{
		private int    output;
		private string input;
		private string master;


		/// <summary>
		/// Output comes first here, unlike InvalidMasterPortToOutputPortException, which takes the
		/// input name before the output number.
		/// </summary>
		public InvalidSlavePortToOutputPortException(int output, string input, string master)
		{
			this.output = output;
			this.input  = input == null ? string.Empty : input;
			this.master = master == null ? string.Empty : master;
		}

		public InvalidSlavePortToOutputPortException(SerializationInfo info, StreamingContext context) : base(info, context) { output = info.GetInt32(Qualify(nameof(output))); input = info.GetString(Qualify(nameof(input))); master = info.GetString(Qualify(nameof(master))); }

		public int    Output { get { return output; } }
		public string Input  { get { return input; } }
		public string Master { get { return master; } }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify(nameof(output)), output);
			info.AddValue(Qualify(nameof(input)),  input);
			info.AddValue(Qualify(nameof(master)), master);
		}

		protected override NlsMessage CreateNlsMessage(string key) { return new NlsMessage(key, master); }
	}

	/// <summary>
	/// Abstract layer for setup failures, letting callers catch them apart from the other matrix
	/// exceptions. Like the root, it adds no data.
	/// </summary>
	[Serializable]
	public abstract class MatrixSetupException : MatrixGeneralException
	{
		public MatrixSetupException() { }
		protected MatrixSetupException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// This and the other data-free setup exceptions rely on the inherited serialization and
	/// message creation, passing nothing extra to the base.
	/// </summary>
	[Serializable]
	public class MatrixNotConnectedException : MatrixSetupException
	{
		public MatrixNotConnectedException() { }
		public MatrixNotConnectedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class MatrixOfflineOperationException : MatrixSetupException
	{
		public MatrixOfflineOperationException() { }
		public MatrixOfflineOperationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class MatrixOpenNewSessionFailedException : MatrixSetupException
	{
		public MatrixOpenNewSessionFailedException() { }
		public MatrixOpenNewSessionFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class MatrixSetupErrorException : MatrixSetupException
	{
		private int    code;
		private string reason;


		/// <summary>
		/// The code is kept as passed, including zero or negative values; only the reason is
		/// normalized.
		/// </summary>
		public MatrixSetupErrorException(int code, string reason)
		{
			this.code   = code;
			this.reason = reason == null ? string.Empty : reason;
		}

		public MatrixSetupErrorException(SerializationInfo info, StreamingContext context) : base(info, context) { code = info.GetInt32(Qualify(nameof(code))); reason = info.GetString(Qualify(nameof(reason))); }

		public int    Code   { get { return code; } }
		public string Reason { get { return reason; } }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// Code and reason are written and read under separate qualified keys, so their order
			// in GetObjectData does not matter.
			info.AddValue(Qualify(nameof(code)), code);
			info.AddValue(Qualify(nameof(reason)), reason);
		}

		/// <summary>
		/// Code then reason are the message arguments.
		/// </summary>
		protected override NlsMessage CreateNlsMessage(string key) { return new NlsMessage(key, code, reason); }
	}

	[Serializable]
	public class OutputPortOutOfRangeException : MatrixGeneralException
	{
		private int invalid;
		private int from;
		private int to;


		/// <summary>
		/// invalid is the rejected port number and from/to the reported range. The constructor does
		/// not check that invalid lies outside it.
		/// </summary>
		public OutputPortOutOfRangeException(int invalid, int from, int to)
		{
			this.invalid = invalid;
			this.from = from;
			this.to = to;
		}

		public OutputPortOutOfRangeException(SerializationInfo info, StreamingContext context) : base(info, context) { invalid = info.GetInt32(Qualify(nameof(invalid))); from = info.GetInt32(Qualify(nameof(from))); to = info.GetInt32(Qualify(nameof(to))); }

		public int Invalid { get { return invalid; } }
		public int From    { get { return from; } }
		public int To      { get { return to; } }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify(nameof(invalid)), invalid);
			info.AddValue(Qualify(nameof(from)), from);
			info.AddValue(Qualify(nameof(to)), to);
		}

		/// <summary>
		/// Arguments go out as from, to, invalid, not in constructor order, so the range comes
		/// first. For example, new OutputPortOutOfRangeException(20, 1, 14) sends 1, 14, 20.
		/// </summary>
		protected override NlsMessage CreateNlsMessage(string key) { return new NlsMessage(key, from, to, invalid); }
	}

	[Serializable]
	public class SelfTestFailedException : MatrixSetupException
	{
		public SelfTestFailedException() { }
		public SelfTestFailedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class SlavePortSpecifiedException : MatrixGeneralException
	{
		private string slave;
		private string master;


		/// <summary>
		/// Both port names are normalized separately, so either may be empty while the other is
		/// set.
		/// </summary>
		public SlavePortSpecifiedException(string slave, string master)
		{
			this.slave  = slave == null ? string.Empty : slave;
			this.master = master == null ? string.Empty : master;
		}

		public SlavePortSpecifiedException(SerializationInfo info, StreamingContext context) : base(info, context) { slave = info.GetString(Qualify(nameof(slave))); master = info.GetString(Qualify(nameof(master))); }

		public string Slave  { get { return slave; } }
		public string Master { get { return master; } }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify(nameof(slave)), slave);
			info.AddValue(Qualify(nameof(master)), master);
		}

		/// <summary>
		/// Slave name then master name, matching constructor order.
		/// </summary>
		protected override NlsMessage CreateNlsMessage(string key) { return new NlsMessage(key, slave, master); }
	}

	[Serializable]
	public class SwmToModuleMethodFailException : MatrixGeneralException
	{
		private int input;


		/// <summary>
		/// Unlike most of the other exceptions, input is a number here rather than a port name, so
		/// it is read back with GetInt32.
		/// </summary>
		public SwmToModuleMethodFailException(int input) { this.input = input; }

		public SwmToModuleMethodFailException(SerializationInfo info, StreamingContext context) : base(info, context) { input = info.GetInt32(Qualify(nameof(input))); }

		public int Input { get { return input; } }

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(Qualify(nameof(input)), input);
		}

		/// <summary>
		/// The port number is the only message argument.
		/// </summary>
		protected override NlsMessage CreateNlsMessage(string key) { return new NlsMessage(key, input); }
	}
}
