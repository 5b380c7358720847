/*
 * Declares the control's outgoing events three times over: as the IDispatch interface the control
 * calls, as one delegate type per event, and as .NET events on _DKoDrawEvents_Event. The three
 * lists run in the same order and share names, so adding or changing an event means editing a
 * method, its delegate and its event together, with parameters in the same order. Calls reach the
 * sink by DispId rather than by slot order, since the interface is dispatch-only.
 * KoDrawControl.Raise looks a method up by name and passes its DispId minus one to native code, so
 * renumbering changes which event a raise reaches.
 */
using System.Runtime.InteropServices;
namespace KoDrawLib
{
	/// <summary>
	/// The control's event dispinterface. The control raises each event through the connection
	/// point of this IID, and _DKoDrawEvents_SinkHelper implements it to receive them.
	/// </summary>
	[ComImport, Guid("AD52FE3F-F7F2-45CC-A43E-96EC4A0DEC50"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DKoDrawEvents
	{
		/// <summary>
		/// DispIds run from 1 to 27 without gaps, and no DispId may be used twice. Raise turns
		/// OnCreateDemarcate (1) into native index 0 and OnShowScale (27) into index 26.
		/// </summary>
		[DispId(1)]
		void OnCreateDemarcate(int a, int b, int c, int d);
		[DispId(2)]
		void OnSelectObject(int a, int b);
		[DispId(3)]
		void OnLButtonDown(int a, int b, int c);
		[DispId(4)]
		void OnRButtonUP(int a, int b, int c, int d, int e);
		[DispId(5)]
		void OnCanvasMoving(int a, int b);
		[DispId(6)]
		void OnAddCalcEntity(int a, string b);
		[DispId(7)]
		void OnZoomChanged(int a, int b);
		[DispId(8)]
		void OnTrackPopuMenu(int a, int b, int c, int d);
		[DispId(9)]
		void OnBeginCapture(int a);
		[DispId(10)]
		void OnFinishedCapture(int a);
		[DispId(11)]
		void OnDemarcateChanged(int a, int b);
		[DispId(12)]
		void OnCalcResult(int a, int b);
		/// <summary>
		/// The widest event, with eleven parameters. It and OnAddCalcEntity are the only two that
		/// carry a string, which Raise sends as a BSTR and frees once the native call returns.
		/// </summary>
		[DispId(13)]
		void OnShowTextEdit(int a, int b, string c, int d, int e, int f, int g, int h, int i, int j, int k);
		[DispId(14)]
		void OnCalcEntityChanged(int a, int b, int c, int d);
		/// <summary>
		/// This and the next three events take no arguments, so a raise passes an empty array and a
		/// count of zero.
		/// </summary>
		[DispId(15)]
		void OnBeginFullScreenDraw();
		[DispId(16)]
		void OnEndFullScreenDraw();
		[DispId(17)]
		void OnStartDraw();
		[DispId(18)]
		void OnEndDraw();
		[DispId(19)]
		void OnSetFunctionMode(int a);
		[DispId(20)]
		void OnSetEntityType(int a);
		/// <summary>
		/// OnZoomChanged2 and, below, OnCanvasMoving2 are separate members with their own DispIds
		/// and delegates, not overloads, so a handler on OnZoomChanged isn't attached to
		/// OnZoomChanged2.
		/// </summary>
		[DispId(21)]
		void OnZoomChanged2(int a, int b, int c);
		[DispId(22)]
		void OnCanvasBeginRotate(int a, int b);
		[DispId(23)]
		void OnCanvasMoving2(int a, int b, int c, int d);
		[DispId(24)]
		void OnCanvasEndRotate(int a, int b);
		[DispId(25)]
		void OnLButtonDblClk(int a, int b);
		[DispId(26)]
		void OnCursorPosChanged(int a, int b);
		[DispId(27)]
		void OnShowScale(int a);
	}
	/// <summary>
	/// Each delegate repeats its method's parameter list exactly, so a handler gets the arguments
	/// in the order the control sends them; the type name is the method name plus EventHandler.
	/// </summary>
	public delegate void _DKoDrawEvents_OnCreateDemarcateEventHandler(int a, int b, int c, int d);
	public delegate void _DKoDrawEvents_OnSelectObjectEventHandler(int a, int b);
	public delegate void _DKoDrawEvents_OnLButtonDownEventHandler(int a, int b, int c);
	public delegate void _DKoDrawEvents_OnRButtonUPEventHandler(int a, int b, int c, int d, int e);
	public delegate void _DKoDrawEvents_OnCanvasMovingEventHandler(int a, int b);
	public delegate void _DKoDrawEvents_OnAddCalcEntityEventHandler(int a, string b);
	public delegate void _DKoDrawEvents_OnZoomChangedEventHandler(int a, int b);
	public delegate void _DKoDrawEvents_OnTrackPopuMenuEventHandler(int a, int b, int c, int d);
	public delegate void _DKoDrawEvents_OnBeginCaptureEventHandler(int a);
	public delegate void _DKoDrawEvents_OnFinishedCaptureEventHandler(int a);
	public delegate void _DKoDrawEvents_OnDemarcateChangedEventHandler(int a, int b);
	public delegate void _DKoDrawEvents_OnCalcResultEventHandler(int a, int b);
	public delegate void _DKoDrawEvents_OnShowTextEditEventHandler(int a, int b, string c, int d, int e, int f, int g, int h, int i, int j, int k);
	public delegate void _DKoDrawEvents_OnCalcEntityChangedEventHandler(int a, int b, int c, int d);
	public delegate void _DKoDrawEvents_OnBeginFullScreenDrawEventHandler();
	public delegate void _DKoDrawEvents_OnEndFullScreenDrawEventHandler();
	public delegate void _DKoDrawEvents_OnStartDrawEventHandler();
	public delegate void _DKoDrawEvents_OnEndDrawEventHandler();
	public delegate void _DKoDrawEvents_OnSetFunctionModeEventHandler(int a);
	public delegate void _DKoDrawEvents_OnSetEntityTypeEventHandler(int a);
	public delegate void _DKoDrawEvents_OnZoomChanged2EventHandler(int a, int b, int c);
	public delegate void _DKoDrawEvents_OnCanvasBeginRotateEventHandler(int a, int b);
	public delegate void _DKoDrawEvents_OnCanvasMoving2EventHandler(int a, int b, int c, int d);
	public delegate void _DKoDrawEvents_OnCanvasEndRotateEventHandler(int a, int b);
	public delegate void _DKoDrawEvents_OnLButtonDblClkEventHandler(int a, int b);
	public delegate void _DKoDrawEvents_OnCursorPosChangedEventHandler(int a, int b);
	public delegate void _DKoDrawEvents_OnShowScaleEventHandler(int a);
	/// <summary>
	/// The control's events as .NET events. The runtime routes += and -= on a control cast to this
	/// interface to the provider that the attribute names.
	/// </summary>
	[ComEventInterface(typeof(_DKoDrawEvents), typeof(_DKoDrawEvents_EventProvider))]
	public interface _DKoDrawEvents_Event
	{
		/// <summary>
		/// _DKoDrawEvents_EventProvider implements each event's accessors explicitly and forwards
		/// += and -= to its add_ and remove_ method for that event name.
		/// </summary>
		event _DKoDrawEvents_OnCreateDemarcateEventHandler OnCreateDemarcate;
		event _DKoDrawEvents_OnSelectObjectEventHandler OnSelectObject;
		event _DKoDrawEvents_OnLButtonDownEventHandler OnLButtonDown;
		event _DKoDrawEvents_OnRButtonUPEventHandler OnRButtonUP;
		event _DKoDrawEvents_OnCanvasMovingEventHandler OnCanvasMoving;
		event _DKoDrawEvents_OnAddCalcEntityEventHandler OnAddCalcEntity;
		event _DKoDrawEvents_OnZoomChangedEventHandler OnZoomChanged;
		event _DKoDrawEvents_OnTrackPopuMenuEventHandler OnTrackPopuMenu;
		event _DKoDrawEvents_OnBeginCaptureEventHandler OnBeginCapture;
		event _DKoDrawEvents_OnFinishedCaptureEventHandler OnFinishedCapture;
		event _DKoDrawEvents_OnDemarcateChangedEventHandler OnDemarcateChanged;
		event _DKoDrawEvents_OnCalcResultEventHandler OnCalcResult;
		event _DKoDrawEvents_OnShowTextEditEventHandler OnShowTextEdit;
		event _DKoDrawEvents_OnCalcEntityChangedEventHandler OnCalcEntityChanged;
		event _DKoDrawEvents_OnBeginFullScreenDrawEventHandler OnBeginFullScreenDraw;
		event _DKoDrawEvents_OnEndFullScreenDrawEventHandler OnEndFullScreenDraw;
		event _DKoDrawEvents_OnStartDrawEventHandler OnStartDraw;
		event _DKoDrawEvents_OnEndDrawEventHandler OnEndDraw;
		event _DKoDrawEvents_OnSetFunctionModeEventHandler OnSetFunctionMode;
		event _DKoDrawEvents_OnSetEntityTypeEventHandler OnSetEntityType;
		event _DKoDrawEvents_OnZoomChanged2EventHandler OnZoomChanged2;
		event _DKoDrawEvents_OnCanvasBeginRotateEventHandler OnCanvasBeginRotate;
		event _DKoDrawEvents_OnCanvasMoving2EventHandler OnCanvasMoving2;
		event _DKoDrawEvents_OnCanvasEndRotateEventHandler OnCanvasEndRotate;
		event _DKoDrawEvents_OnLButtonDblClkEventHandler OnLButtonDblClk;
		event _DKoDrawEvents_OnCursorPosChangedEventHandler OnCursorPosChanged;
		event _DKoDrawEvents_OnShowScaleEventHandler OnShowScale;
	}
}
