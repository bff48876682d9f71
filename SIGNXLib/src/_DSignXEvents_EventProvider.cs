/*
 * Connects .NET delegates to a COM object's _DSignXEvents connection point. The constructor stores
 * the container, and the first add looks up the connection point. Each add registers a new sink
 * helper that holds the handler and its cookie. Remove unregisters the first matching helper; when
 * the last one goes, it releases the connection point and clears the list, so a later add starts
 * over. Locking on the instance keeps adds and removes from overlapping.
 */
namespace SIGNXLib {
	using System;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	///Interface for manipulating Provider's Event
	///</summary>
	internal sealed partial class _DSignXEvents_EventProvider : _DSignXEvents_Event, IDisposable {
		
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		
		private System.Collections.ArrayList m_aEventSinkHelpers;
		
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			System.Guid eventsIid = typeof(_DSignXEvents).GUID;
			// The event interface's IID selects which connection point the container returns.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out pCP);
			this.m_ConnectionPoint = pCP;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		///Add delegate for OnEvenKeyState listener
		///</summary>
		public void add_OnEvenKeyStateNotify(_DSignXEvents_OnEvenKeyStateNotifyEventHandler handler) {
			lock (this) {
				if ((this.m_ConnectionPoint == null)) {
					this.Init();
				}
				_DSignXEvents_SinkHelper _SignalhandlerObject = new _DSignXEvents_SinkHelper();
				int cookie = 0;
				// Advise registers the sink with the COM source, and the returned cookie is the
				// only key Unadvise accepts later.
				this.m_ConnectionPoint.Advise(_SignalhandlerObject, out cookie);
				_SignalhandlerObject.m_dwCookie = cookie;
				_SignalhandlerObject.m_OnEvenKeyStateNotifyDelegate = handler;
				this.m_aEventSinkHelpers.Add(_SignalhandlerObject);
			}
		}
		
		/// <summary>
		///Remove delegate for OnEvenKeyState listener
		///</summary>
		public void remove_OnEvenKeyStateNotify(_DSignXEvents_OnEvenKeyStateNotifyEventHandler handler) {
			lock (this) {
				if ((this.m_aEventSinkHelpers != null)) {
					int count = this.m_aEventSinkHelpers.Count;
					for (int index = 0; (index < count); index = (index + 1)) {
						_DSignXEvents_SinkHelper _SignalhandlerObject = ((_DSignXEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
						// Only the first helper with an equal delegate is removed, so a handler
						// added twice needs two removes.
						if (((_SignalhandlerObject.m_OnEvenKeyStateNotifyDelegate != null) 
									&& _SignalhandlerObject.m_OnEvenKeyStateNotifyDelegate.Equals(handler))) {
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(_SignalhandlerObject.m_dwCookie);
							// count was read before RemoveAt, so count > 1 means other sinks
							// remain. With a count of 1 the list is now empty and the connection
							// is torn down.
							if ((count > 1)) {
								break;
							}
							Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
		}
		
		public _DSignXEvents_EventProvider(object pContainer) {
			this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
		}
		
		/// <summary>
		///Call it for Disconnect
		///</summary>
		public void Dispose() {
			this.Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
