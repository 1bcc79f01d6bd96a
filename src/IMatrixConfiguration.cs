using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Primitives.ServiceInterface
{
	public interface IMatrixConfiguration
	{
		// -- Actuals --
		//    Actual values are polled by Poll method.

		// -- Infromatoins --
		IDescriptor              ModelName              { get; } // Core info on the Matrix module
		string                   Model                  { get; }
		IQualifiedDouble         GpibAddress            { get; set; }
		IQualifiedDouble[]       GpibAddressCandidates  { get; }
		IInputPortSet            InputPorts             { get; }
		IOutputPortSet           OutputPorts            { get; }
		ICmuCompensation         CmuCompensation        { get; }

		// -- Methods --
		//    Poll actual information
		void Poll();

		//    Set up the module
		void Setup();

		//    Store as hardware profile
		void StoreAsHwProfile();

		//    Check any errors at time the function is called,
		//    and store it as a member value.
		void AssertNoException();
		
		//    Perform self-test
		void PerformSelfTest();
	}
}
