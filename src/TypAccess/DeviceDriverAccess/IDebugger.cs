namespace DeviceDriverAccess
{
	// interface for type IDebugger ie methods that are callable form the Debugger
	// (Communication debugger part)
	public interface IDebugger
	{
		/// <summary>
		/// Commands issued from the debugger side; none takes arguments or returns a value.
		/// </summary>
		void BreakPoint();	
		void SingleStep();	
		void Continue();		
		void Query();		// Host ask for variable's value
		void Modify();	// Host ask change variable's value
	}
}
