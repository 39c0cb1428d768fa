/*
 * Checks that the event provider accepts only a source with the expected connection point, clears
 * that point on Dispose, and rejects objects that cannot be used as connection point containers.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using MelreTro.Interop;
using Xunit;

public class ProviderTests
{
	[Fact]
	public void OpensOnlyTheSignerEventsPoint()
	{
		var provider = new _ITSPSignerEvents_EventProvider(new SignerStub(new Guid("8B0AEA84-D9C8-4A4C-A8A7-FBAE34DCEAE3")));
		provider.Dispose();
		// Reflection is needed because the private field is the only place the test can see that
		// Dispose cleared the connection point.
		Assert.Null(typeof(_ITSPSignerEvents_EventProvider).GetField("m_ConnectionPoint", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(provider));
		Assert.Throws<COMException>(() => new _ITSPSignerEvents_EventProvider(new SignerStub(Guid.NewGuid())));
	}

	[Fact]
	public void RejectsObjectWithoutContainer() =>
		Assert.Throws<InvalidCastException>(() => new _ITSPSignerEvents_EventProvider(new object()));
}
