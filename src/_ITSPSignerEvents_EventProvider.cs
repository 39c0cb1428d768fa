/*
 * Wraps a COM object that exposes connection points: the constructor casts it to
 * IConnectionPointContainer and looks up the connection point for the events interface, and
 * Dispose releases that connection point.
 */
#pragma warning disable 1591

namespace MelreTro.Interop
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;


	/// <summary>
	/// Event provider class for [ITSPSignerEvents] sink.
	/// </summary>
	internal sealed class _ITSPSignerEvents_EventProvider : _ITSPSignerEvents_Event, IDisposable
	{
		#region IDisposable Members

		public void Dispose()
		{
			// The COM check stops ReleaseComObject from throwing on an object that is not a COM
			// object.
			if (m_ConnectionPoint != null && Marshal.IsComObject(m_ConnectionPoint))
				Marshal.ReleaseComObject(m_ConnectionPoint);
			m_ConnectionPoint = null;
            GC.SuppressFinalize(this);
		}

        #endregion

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			Guid eventsInterfaceId = new Guid(0x8B0AEA84, 0xD9C8, 0x4A4C, 0xA8, 0xA7, 0xFB, 0xAE, 0x34, 0xDC, 0xEA, 0xE3);
			// The out argument fills the field that Dispose later releases.
			m_ConnectionPointContainer.FindConnectionPoint(
				ref eventsInterfaceId, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public _ITSPSignerEvents_EventProvider(object ObjectWithConnectionPoint)
		{
			// The cast throws InvalidCastException if the object is not a container, so Init never
			// runs on a null container.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer )ObjectWithConnectionPoint;
			Init();
		}
	}
}
