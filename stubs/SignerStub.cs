// Stand-in for the signer COM object (no Windows COM here): a container with one connection point, itself.
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

class SignerStub(Guid id) : IConnectionPointContainer, IConnectionPoint
{
	public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) =>
		ppCP = riid == id ? this : throw new COMException(null, unchecked((int)0x80040200));
	public void GetConnectionInterface(out Guid pIID) => pIID = id;
	public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;
	public void EnumConnectionPoints(out IEnumConnectionPoints e) => throw new NotImplementedException();
	/// <summary>
	/// Advise throws in this stub; a real connection point keeps the sink and returns a cookie.
	/// </summary>
	public void Advise(object s, out int c) => throw new NotImplementedException();
	public void Unadvise(int c) => throw new NotImplementedException();
	public void EnumConnections(out IEnumConnections e) => throw new NotImplementedException();
}
