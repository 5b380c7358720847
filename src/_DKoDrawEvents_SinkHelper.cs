/*
 * Receives the callbacks declared by the _DKoDrawEvents interface and passes each one on to a
 * matching delegate field. Every interface method checks its own field and, if a handler is set,
 * calls it with the same arguments in the same order. If no handler is set, the method does
 * nothing. Code that owns an instance subscribes by assigning delegates to the public
 * m_...Delegate fields, and the instance itself stores no other state besides m_dwCookie.
 */
using System.Runtime.InteropServices;
namespace KoDrawLib
{
	/// <summary>
	/// FHidden marks the class as hidden in the type library. ClassInterfaceType.None means COM
	/// gets no class interface for it, so COM clients reach it only through the interfaces it
	/// implements, here _DKoDrawEvents.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
	public sealed class _DKoDrawEvents_SinkHelper : _DKoDrawEvents
	{
		/// <summary>
		/// Each delegate field below pairs with exactly one interface method of the same base name.
		/// A null field means nobody listens, and a non-null field may be a multicast delegate, so
		/// assigning with = replaces any earlier handler rather than adding to it.
		/// </summary>
		public _DKoDrawEvents_OnCreateDemarcateEventHandler m_OnCreateDemarcateDelegate;
		public _DKoDrawEvents_OnSelectObjectEventHandler m_OnSelectObjectDelegate;
		public _DKoDrawEvents_OnLButtonDownEventHandler m_OnLButtonDownDelegate;
		public _DKoDrawEvents_OnRButtonUPEventHandler m_OnRButtonUPDelegate;
		public _DKoDrawEvents_OnCanvasMovingEventHandler m_OnCanvasMovingDelegate;
		public _DKoDrawEvents_OnAddCalcEntityEventHandler m_OnAddCalcEntityDelegate;
		public _DKoDrawEvents_OnZoomChangedEventHandler m_OnZoomChangedDelegate;
		public _DKoDrawEvents_OnTrackPopuMenuEventHandler m_OnTrackPopuMenuDelegate;
		public _DKoDrawEvents_OnBeginCaptureEventHandler m_OnBeginCaptureDelegate;
		public _DKoDrawEvents_OnFinishedCaptureEventHandler m_OnFinishedCaptureDelegate;
		public _DKoDrawEvents_OnDemarcateChangedEventHandler m_OnDemarcateChangedDelegate;
		public _DKoDrawEvents_OnCalcResultEventHandler m_OnCalcResultDelegate;
		public _DKoDrawEvents_OnShowTextEditEventHandler m_OnShowTextEditDelegate;
		public _DKoDrawEvents_OnCalcEntityChangedEventHandler m_OnCalcEntityChangedDelegate;
		public _DKoDrawEvents_OnBeginFullScreenDrawEventHandler m_OnBeginFullScreenDrawDelegate;
		public _DKoDrawEvents_OnEndFullScreenDrawEventHandler m_OnEndFullScreenDrawDelegate;
		public _DKoDrawEvents_OnStartDrawEventHandler m_OnStartDrawDelegate;
		public _DKoDrawEvents_OnEndDrawEventHandler m_OnEndDrawDelegate;
		public _DKoDrawEvents_OnSetFunctionModeEventHandler m_OnSetFunctionModeDelegate;
		public _DKoDrawEvents_OnSetEntityTypeEventHandler m_OnSetEntityTypeDelegate;
		public _DKoDrawEvents_OnZoomChanged2EventHandler m_OnZoomChanged2Delegate;
		public _DKoDrawEvents_OnCanvasBeginRotateEventHandler m_OnCanvasBeginRotateDelegate;
		public _DKoDrawEvents_OnCanvasMoving2EventHandler m_OnCanvasMoving2Delegate;
		public _DKoDrawEvents_OnCanvasEndRotateEventHandler m_OnCanvasEndRotateDelegate;
		public _DKoDrawEvents_OnLButtonDblClkEventHandler m_OnLButtonDblClkDelegate;
		public _DKoDrawEvents_OnCursorPosChangedEventHandler m_OnCursorPosChangedDelegate;
		public _DKoDrawEvents_OnShowScaleEventHandler m_OnShowScaleDelegate;
		/// <summary>
		/// Integer kept alongside the handlers for whoever manages this instance. The constructor
		/// sets it to zero, and nothing in this class reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Pattern shared by every method below: test the paired field for null, then invoke it.
		/// Without the test, an event arriving before a handler is assigned would throw
		/// NullReferenceException inside the callback instead of being ignored.
		/// </summary>
		public void OnCreateDemarcate(int a, int b, int c, int d)
		{
			if (this.m_OnCreateDemarcateDelegate != null)
			{
				this.m_OnCreateDemarcateDelegate(a, b, c, d);
			}
		}
		public void OnSelectObject(int a, int b)
		{
			if (this.m_OnSelectObjectDelegate != null)
			{
				this.m_OnSelectObjectDelegate(a, b);
			}
		}
		public void OnLButtonDown(int a, int b, int c)
		{
			if (this.m_OnLButtonDownDelegate != null)
			{
				this.m_OnLButtonDownDelegate(a, b, c);
			}
		}
		/// <summary>
		/// Five integer arguments are forwarded unchanged; their meaning is set by whoever raises
		/// the event, not by this class.
		/// </summary>
		public void OnRButtonUP(int a, int b, int c, int d, int e)
		{
			if (this.m_OnRButtonUPDelegate != null)
			{
				this.m_OnRButtonUPDelegate(a, b, c, d, e);
			}
		}
		public void OnCanvasMoving(int a, int b)
		{
			if (this.m_OnCanvasMovingDelegate != null)
			{
				this.m_OnCanvasMovingDelegate(a, b);
			}
		}
		/// <summary>
		/// The string argument is handed on as received, and a null string reaches the handler as
		/// null.
		/// </summary>
		public void OnAddCalcEntity(int a, string b)
		{
			if (this.m_OnAddCalcEntityDelegate != null)
			{
				this.m_OnAddCalcEntityDelegate(a, b);
			}
		}
		public void OnZoomChanged(int a, int b)
		{
			if (this.m_OnZoomChangedDelegate != null)
			{
				this.m_OnZoomChangedDelegate(a, b);
			}
		}
		public void OnTrackPopuMenu(int a, int b, int c, int d)
		{
			if (this.m_OnTrackPopuMenuDelegate != null)
			{
				this.m_OnTrackPopuMenuDelegate(a, b, c, d);
			}
		}
		public void OnBeginCapture(int a)
		{
			if (this.m_OnBeginCaptureDelegate != null)
			{
				this.m_OnBeginCaptureDelegate(a);
			}
		}
		public void OnFinishedCapture(int a)
		{
			if (this.m_OnFinishedCaptureDelegate != null)
			{
				this.m_OnFinishedCaptureDelegate(a);
			}
		}
		public void OnDemarcateChanged(int a, int b)
		{
			if (this.m_OnDemarcateChangedDelegate != null)
			{
				this.m_OnDemarcateChangedDelegate(a, b);
			}
		}
		public void OnCalcResult(int a, int b)
		{
			if (this.m_OnCalcResultDelegate != null)
			{
				this.m_OnCalcResultDelegate(a, b);
			}
		}
		/// <summary>
		/// The widest callback here: eleven arguments, with the string third, forwarded
		/// positionally. Reordering the delegate's parameters would silently mismatch values,
		/// because they all share the int type except c.
		/// </summary>
		public void OnShowTextEdit(int a, int b, string c, int d, int e, int f, int g, int h, int i, int j, int k)
		{
			if (this.m_OnShowTextEditDelegate != null)
			{
				this.m_OnShowTextEditDelegate(a, b, c, d, e, f, g, h, i, j, k);
			}
		}
		public void OnCalcEntityChanged(int a, int b, int c, int d)
		{
			if (this.m_OnCalcEntityChangedDelegate != null)
			{
				this.m_OnCalcEntityChangedDelegate(a, b, c, d);
			}
		}
		/// <summary>
		/// Parameterless notification: the handler learns only that the event happened. The same
		/// applies to OnEndFullScreenDraw, OnStartDraw and OnEndDraw.
		/// </summary>
		public void OnBeginFullScreenDraw()
		{
			if (this.m_OnBeginFullScreenDrawDelegate != null)
			{
				this.m_OnBeginFullScreenDrawDelegate();
			}
		}
		public void OnEndFullScreenDraw()
		{
			if (this.m_OnEndFullScreenDrawDelegate != null)
			{
				this.m_OnEndFullScreenDrawDelegate();
			}
		}
		public void OnStartDraw()
		{
			if (this.m_OnStartDrawDelegate != null)
			{
				this.m_OnStartDrawDelegate();
			}
		}
		public void OnEndDraw()
		{
			if (this.m_OnEndDrawDelegate != null)
			{
				this.m_OnEndDrawDelegate();
			}
		}
		public void OnSetFunctionMode(int a)
		{
			if (this.m_OnSetFunctionModeDelegate != null)
			{
				this.m_OnSetFunctionModeDelegate(a);
			}
		}
		public void OnSetEntityType(int a)
		{
			if (this.m_OnSetEntityTypeDelegate != null)
			{
				this.m_OnSetEntityTypeDelegate(a);
			}
		}
		/// <summary>
		/// Separate from OnZoomChanged, with its own field and a third argument. A handler on
		/// m_OnZoomChangedDelegate does not see these calls, and the reverse is also true.
		/// </summary>
		public void OnZoomChanged2(int a, int b, int c)
		{
			if (this.m_OnZoomChanged2Delegate != null)
			{
				this.m_OnZoomChanged2Delegate(a, b, c);
			}
		}
		public void OnCanvasBeginRotate(int a, int b)
		{
			if (this.m_OnCanvasBeginRotateDelegate != null)
			{
				this.m_OnCanvasBeginRotateDelegate(a, b);
			}
		}
		/// <summary>
		/// Four-argument counterpart to OnCanvasMoving, with its own delegate field. Subscribing to
		/// one does not deliver the other.
		/// </summary>
		public void OnCanvasMoving2(int a, int b, int c, int d)
		{
			if (this.m_OnCanvasMoving2Delegate != null)
			{
				this.m_OnCanvasMoving2Delegate(a, b, c, d);
			}
		}
		public void OnCanvasEndRotate(int a, int b)
		{
			if (this.m_OnCanvasEndRotateDelegate != null)
			{
				this.m_OnCanvasEndRotateDelegate(a, b);
			}
		}
		public void OnLButtonDblClk(int a, int b)
		{
			if (this.m_OnLButtonDblClkDelegate != null)
			{
				this.m_OnLButtonDblClkDelegate(a, b);
			}
		}
		public void OnCursorPosChanged(int a, int b)
		{
			if (this.m_OnCursorPosChangedDelegate != null)
			{
				this.m_OnCursorPosChangedDelegate(a, b);
			}
		}
		/// <summary>
		/// Last forwarding method. Like the others it returns void, so any value or outcome from
		/// the handler is not passed back to the caller.
		/// </summary>
		public void OnShowScale(int a)
		{
			if (this.m_OnShowScaleDelegate != null)
			{
				this.m_OnShowScaleDelegate(a);
			}
		}
		/// <summary>
		/// Internal, so only code in the same assembly can create an instance; outside code just
		/// sees it through the interface.
		/// </summary>
		internal _DKoDrawEvents_SinkHelper()
		{
			// Explicit zero and null assignments match the fields' default values. After
			// construction every handler is unset and every callback is a no-op until a delegate
			// is assigned.
			this.m_dwCookie = 0;
			this.m_OnCreateDemarcateDelegate = null;
			this.m_OnSelectObjectDelegate = null;
			this.m_OnLButtonDownDelegate = null;
			this.m_OnRButtonUPDelegate = null;
			this.m_OnCanvasMovingDelegate = null;
			this.m_OnAddCalcEntityDelegate = null;
			this.m_OnZoomChangedDelegate = null;
			this.m_OnTrackPopuMenuDelegate = null;
			this.m_OnBeginCaptureDelegate = null;
			this.m_OnFinishedCaptureDelegate = null;
			this.m_OnDemarcateChangedDelegate = null;
			this.m_OnCalcResultDelegate = null;
			this.m_OnShowTextEditDelegate = null;
			this.m_OnCalcEntityChangedDelegate = null;
			this.m_OnBeginFullScreenDrawDelegate = null;
			this.m_OnEndFullScreenDrawDelegate = null;
			this.m_OnStartDrawDelegate = null;
			this.m_OnEndDrawDelegate = null;
			this.m_OnSetFunctionModeDelegate = null;
			this.m_OnSetEntityTypeDelegate = null;
			this.m_OnZoomChanged2Delegate = null;
			this.m_OnCanvasBeginRotateDelegate = null;
			this.m_OnCanvasMoving2Delegate = null;
			this.m_OnCanvasEndRotateDelegate = null;
			this.m_OnLButtonDblClkDelegate = null;
			this.m_OnCursorPosChangedDelegate = null;
			this.m_OnShowScaleDelegate = null;
		}
	}
}
