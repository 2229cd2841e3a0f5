/// <summary>
/// interface for the DebuggerLayer
/// </summary>
public interface IDebuggerLayer
{
	/// <summary>
	/// LockTrace and UnlockTrace are meant as a pair around Trace and TraceLn calls.
	/// </summary>
	void	LockTrace();
	void	UnlockTrace();
	void	Trace( string txt );
	void	TraceLn( string txt );
	/// <summary>
	/// Takes eTRACESEL flags; DevDrv selects both driver traces at once.
	/// </summary>
	bool	isEnabled( eTRACESEL select );
}
