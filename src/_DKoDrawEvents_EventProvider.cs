/*
 * Bridges .NET event subscriptions to the control's connection point. Each explicit accessor of
 * _DKoDrawEvents_Event forwards to the add_ or remove_ method for its event, and Finalize undoes
 * all subscriptions at once. Two fields are shared: m_ConnectionPoint and m_aEventSinkHelpers.
 * Each helper in that list holds the cookie it was advised with, so one helper can be unadvised
 * without touching the others. The tests expect a handler added twice to run twice, and a remove
 * of a handler never added to change nothing. They also expect a new add after the last remove to
 * connect again, and that after Dispose the control calls no sink and a second Dispose does
 * nothing.
 */
namespace KoDrawLib {
    
    internal sealed partial class _DKoDrawEvents_EventProvider {
        
        /// <summary>
        /// The accessors hold no logic. To add an event, give it an accessor here that forwards to
        /// matching add_ and remove_ methods, using the delegate declared beside the dispinterface.
        /// </summary>
        event _DKoDrawEvents_OnCreateDemarcateEventHandler _DKoDrawEvents_Event.OnCreateDemarcate { add { add_OnCreateDemarcate(value); } remove { remove_OnCreateDemarcate(value); } }
        event _DKoDrawEvents_OnSelectObjectEventHandler _DKoDrawEvents_Event.OnSelectObject { add { add_OnSelectObject(value); } remove { remove_OnSelectObject(value); } }
        event _DKoDrawEvents_OnLButtonDownEventHandler _DKoDrawEvents_Event.OnLButtonDown { add { add_OnLButtonDown(value); } remove { remove_OnLButtonDown(value); } }
        event _DKoDrawEvents_OnRButtonUPEventHandler _DKoDrawEvents_Event.OnRButtonUP { add { add_OnRButtonUP(value); } remove { remove_OnRButtonUP(value); } }
        event _DKoDrawEvents_OnCanvasMovingEventHandler _DKoDrawEvents_Event.OnCanvasMoving { add { add_OnCanvasMoving(value); } remove { remove_OnCanvasMoving(value); } }
        event _DKoDrawEvents_OnAddCalcEntityEventHandler _DKoDrawEvents_Event.OnAddCalcEntity { add { add_OnAddCalcEntity(value); } remove { remove_OnAddCalcEntity(value); } }
        event _DKoDrawEvents_OnZoomChangedEventHandler _DKoDrawEvents_Event.OnZoomChanged { add { add_OnZoomChanged(value); } remove { remove_OnZoomChanged(value); } }
        event _DKoDrawEvents_OnTrackPopuMenuEventHandler _DKoDrawEvents_Event.OnTrackPopuMenu { add { add_OnTrackPopuMenu(value); } remove { remove_OnTrackPopuMenu(value); } }
        event _DKoDrawEvents_OnBeginCaptureEventHandler _DKoDrawEvents_Event.OnBeginCapture { add { add_OnBeginCapture(value); } remove { remove_OnBeginCapture(value); } }
        event _DKoDrawEvents_OnFinishedCaptureEventHandler _DKoDrawEvents_Event.OnFinishedCapture { add { add_OnFinishedCapture(value); } remove { remove_OnFinishedCapture(value); } }
        event _DKoDrawEvents_OnDemarcateChangedEventHandler _DKoDrawEvents_Event.OnDemarcateChanged { add { add_OnDemarcateChanged(value); } remove { remove_OnDemarcateChanged(value); } }
        event _DKoDrawEvents_OnCalcResultEventHandler _DKoDrawEvents_Event.OnCalcResult { add { add_OnCalcResult(value); } remove { remove_OnCalcResult(value); } }
        event _DKoDrawEvents_OnShowTextEditEventHandler _DKoDrawEvents_Event.OnShowTextEdit { add { add_OnShowTextEdit(value); } remove { remove_OnShowTextEdit(value); } }
        event _DKoDrawEvents_OnCalcEntityChangedEventHandler _DKoDrawEvents_Event.OnCalcEntityChanged { add { add_OnCalcEntityChanged(value); } remove { remove_OnCalcEntityChanged(value); } }
        event _DKoDrawEvents_OnBeginFullScreenDrawEventHandler _DKoDrawEvents_Event.OnBeginFullScreenDraw { add { add_OnBeginFullScreenDraw(value); } remove { remove_OnBeginFullScreenDraw(value); } }
        event _DKoDrawEvents_OnEndFullScreenDrawEventHandler _DKoDrawEvents_Event.OnEndFullScreenDraw { add { add_OnEndFullScreenDraw(value); } remove { remove_OnEndFullScreenDraw(value); } }
        event _DKoDrawEvents_OnStartDrawEventHandler _DKoDrawEvents_Event.OnStartDraw { add { add_OnStartDraw(value); } remove { remove_OnStartDraw(value); } }
        event _DKoDrawEvents_OnEndDrawEventHandler _DKoDrawEvents_Event.OnEndDraw { add { add_OnEndDraw(value); } remove { remove_OnEndDraw(value); } }
        event _DKoDrawEvents_OnSetFunctionModeEventHandler _DKoDrawEvents_Event.OnSetFunctionMode { add { add_OnSetFunctionMode(value); } remove { remove_OnSetFunctionMode(value); } }
        event _DKoDrawEvents_OnSetEntityTypeEventHandler _DKoDrawEvents_Event.OnSetEntityType { add { add_OnSetEntityType(value); } remove { remove_OnSetEntityType(value); } }
        event _DKoDrawEvents_OnZoomChanged2EventHandler _DKoDrawEvents_Event.OnZoomChanged2 { add { add_OnZoomChanged2(value); } remove { remove_OnZoomChanged2(value); } }
        event _DKoDrawEvents_OnCanvasBeginRotateEventHandler _DKoDrawEvents_Event.OnCanvasBeginRotate { add { add_OnCanvasBeginRotate(value); } remove { remove_OnCanvasBeginRotate(value); } }
        event _DKoDrawEvents_OnCanvasMoving2EventHandler _DKoDrawEvents_Event.OnCanvasMoving2 { add { add_OnCanvasMoving2(value); } remove { remove_OnCanvasMoving2(value); } }
        event _DKoDrawEvents_OnCanvasEndRotateEventHandler _DKoDrawEvents_Event.OnCanvasEndRotate { add { add_OnCanvasEndRotate(value); } remove { remove_OnCanvasEndRotate(value); } }
        event _DKoDrawEvents_OnLButtonDblClkEventHandler _DKoDrawEvents_Event.OnLButtonDblClk { add { add_OnLButtonDblClk(value); } remove { remove_OnLButtonDblClk(value); } }
        event _DKoDrawEvents_OnCursorPosChangedEventHandler _DKoDrawEvents_Event.OnCursorPosChanged { add { add_OnCursorPosChanged(value); } remove { remove_OnCursorPosChanged(value); } }
        event _DKoDrawEvents_OnShowScaleEventHandler _DKoDrawEvents_Event.OnShowScale { add { add_OnShowScale(value); } remove { remove_OnShowScale(value); } }
        
        /// <summary>
        /// Unadvises every helper still in the list by its cookie and releases the connection
        /// point, as the last remove does. With nothing subscribed the list is null and it returns.
        /// Dispose calls it, so it is an ordinary method rather than a destructor.
        /// </summary>
        public void Finalize() {
            // Locking this instance keeps any other code that locks it from changing the list or
            // the point while the helpers are unadvised.
            lock (this) {
                // The list is null again once a first call completes, so a second Dispose returns
                // here without touching the released point.
                if (null == m_aEventSinkHelpers) {
                    return;
                }
                // Unadvise by cookie tells the control to stop calling that helper; once all
                // helpers are gone, a raise reaches no sink and KoDrawControl.Raise returns 0.
                foreach (_DKoDrawEvents_SinkHelper helper in m_aEventSinkHelpers) {
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                // The wrapper's reference to the connection point is dropped only after every
                // Unadvise has used it; releasing it first would leave the loop calling through a
                // released wrapper.
                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                // Both fields go back to null, the state before any add, so the null check above
                // treats the object as having nothing subscribed.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
