using System;
using System.Resources;
using System.Runtime.Serialization;

namespace Agilent.B1500.Nls
{
	/// <summary>
	/// A message key with its arguments; Text is the library's text for the key, formatted with
	/// the arguments in their order.
	/// </summary>
	[Serializable]
	public class NlsMessage
	{
		private static readonly ResourceManager texts = new ResourceManager("Exceptions", typeof(NlsMessage).Assembly);

		private string   key;
		private object[] args;

		public NlsMessage(string key, params object[] args) { this.key = key; this.args = args; }

		public string Text { get { return string.Format(texts.GetString(key), args); } }
	}

	/// <summary>
	/// An exception whose Message is the text found under its class name, with the arguments
	/// that CreateNlsMessage passes.
	/// </summary>
	[Serializable]
	public abstract class NlsException : Exception
	{
		protected NlsException() { }
		protected NlsException(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public override string Message { get { return CreateNlsMessage(GetType().Name).Text; } }

		/// <summary>
		/// The serialization key of a field, unique to the exception's class.
		/// </summary>
		protected string Qualify(string name) { return GetType().FullName + "." + name; }

		protected virtual NlsMessage CreateNlsMessage(string key) { return new NlsMessage(key); }
	}
}
