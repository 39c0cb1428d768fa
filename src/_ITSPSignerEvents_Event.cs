namespace MelreTro.Interop
{
	/// <summary>Event interface of the ITSPSignerEvents source.</summary>
	public interface _ITSPSignerEvents_Event
	{
	}
}
