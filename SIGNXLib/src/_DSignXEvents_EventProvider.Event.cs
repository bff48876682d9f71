namespace SIGNXLib {
	using System;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	///The event face of the provider and its disconnect
	///</summary>
	internal sealed partial class _DSignXEvents_EventProvider {
		
		event _DSignXEvents_OnEvenKeyStateNotifyEventHandler _DSignXEvents_Event.OnEvenKeyStateNotify {
			add {
				this.add_OnEvenKeyStateNotify(value);
			}
			remove {
				this.remove_OnEvenKeyStateNotify(value);
			}
		}
		
		/// <summary>
		///Unadvise every sink still advised and release the connection point
		///</summary>
		public void Finalize() {
			lock (this) {
				try {
					if ((this.m_ConnectionPoint != null)) {
						foreach (_DSignXEvents_SinkHelper _SignalhandlerObject in this.m_aEventSinkHelpers) {
							this.m_ConnectionPoint.Unadvise(_SignalhandlerObject.m_dwCookie);
						}
						Marshal.ReleaseComObject(this.m_ConnectionPoint);
					}
				}
				catch (Exception) {
				}
				finally {
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
		}
	}
}
