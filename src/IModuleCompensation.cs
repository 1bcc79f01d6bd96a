/*
 * Interfaces for CMU compensation. ICmuCompensation exposes one compensator of each kind, a
 * settable Working compensator and a Setup call. Every kind shares the Enabled flag and adds its
 * own settings: a file path, DUT interface and cable choices, or lengths each paired with an array
 * of offered values.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface
{
	public interface ICmuCompensator
	{
		bool Enabled { get; }
	}

	//    No Correction
	public interface ICmuNullCompensator : ICmuCompensator
	{
	}

	//    Default Correction
	public interface ICmuDefaultCompensator : ICmuCompensator
	{
		string   DutInterface   { get; set; }
		string[] DutInterfaces  { get; }

		string   Cable          { get; set; }
		string[] Cables         { get; }
	}

	//    User Correction
	public interface ICmuUserCompensator : ICmuCompensator
	{
		string Path { get; set; }
	}

	//    E5250A Correction
	public interface ICmuE5250ACompensator : ICmuCompensator
	{
		string Path { get; set; }

		IQualifiedDouble TriaxialLength { get; set; }
		IQualifiedDouble[] TriaxialLengths { get; }
		IQualifiedDouble UserTriaxialLength { get; set; }
		IQualifiedDouble[] UserTriaxialLengths { get; }
		IQualifiedDouble UserCoaxialLength { get; set; }
		IQualifiedDouble[] UserCoaxialLengths { get; }
	}

	public interface ICmuCompensation
	{
		ICmuCompensator     Working     { get; set; }
		ICmuNullCompensator NullCompensator    { get; }
		ICmuDefaultCompensator DefaultCompensator { get; }
		ICmuUserCompensator    UserCompensator    { get; }
		ICmuE5250ACompensator  E5250ACompensator  { get; }

		void Setup();
	}
}
