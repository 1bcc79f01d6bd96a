/*
 * A fixed set of two sequence rules, BBM and MBBR, created once in the static constructor and
 * listed through Rules. Clone returns the same instance, so each rule stays a single shared
 * object.
 */
using System;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface
{
	[Serializable]
	public class SequenceRule : Descriptor
	{
		private SequenceRule(string name) : base(name) { }
		public static readonly SequenceRule BBM;
		public static readonly SequenceRule MBBR;
		private static readonly DescriptorSet Set;

		static SequenceRule()
		{
			BBM  = new SequenceRule("BBM"); MBBR = new SequenceRule("MBBR");
			Set = new DescriptorSet();
			Set.Add(BBM); Set.Add(MBBR);
		}

		public static IDescriptorSet Rules { get { return Set; } }
		public override object Clone() { return this; }
	}
}
