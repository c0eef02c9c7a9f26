/*
 * Routes engine events to the MonetView that owns the dispatcher. It tests the event's runtime
 * type and calls the matching Raise method on the view, or on the view's document for the dirty
 * event. The arg object carries each event's payload and is cast to the type that event expects. A
 * hard cast throws on a mismatch, while as passes null instead. The checks run in order, the first
 * matching type handles the event and returns, and an event matching none is ignored.
 */
using System;
using System.Collections.Generic;
using MonetData.Event;
using System.Windows;

using MonetData.ObjectProperty.Base;
using MonetEngine.EngineInterfaces;

namespace MonetEngine
{
    internal class MonetEventDispatcher : IMonetEventDispatcher
    {
        #region Private members
        /// <summary>
        /// Set only by the internal constructor; every branch of Dispatch goes through it.
        /// </summary>
        MonetView _theView;
        #endregion


        #region Constructors
        /// <summary>
        /// Kept private so a dispatcher cannot be created without a view.
        /// </summary>
        private MonetEventDispatcher()
        {
        }

        internal MonetEventDispatcher(MonetView view)
        {
            _theView = view;
        }
        #endregion

        #region IMonetEventDispatcher fields
        public void Dispatch(MonetEvent evt, object arg)
        {
            if (evt is MonetPositionReportEvent)
            {
                // This is an unboxing cast: arg must be a boxed Point, or Dispatch throws.
                _theView.RaisePositionReport((Point)arg);
                return ;
            }

            if (evt is MonetSelectionPositionReportEvent)
            {
                // as Point? turns a null or non-Point arg into null, which is passed on rather
                // than rejected; the size report below works the same way.
                _theView.RaiseSelectionPositionReport(arg as Point?);
                return ;
            }

            if (evt is MonetSizeReportEvent)
            {
                _theView.RaiseSelectionSizeReport(arg as Size?);
                return ;
            }

            if (evt is MonetRotationAngleReportEvent)
            {
                // arg must be a boxed float; a boxed double or int would make this cast throw. The
                // skew branch has the same rule.
                _theView.RaiseRotationAngleReport((float)arg);
                return ;
            }

            if (evt is MonetSkewAngleReportEvent)
            {
                _theView.RaiseSkewAngleReport((float)arg);
                return ;
            }

            if (evt is MonetObjectSelectedEvent)
            {
                // A null arg means nothing is selected, so the view raises selection-cleared
                // instead of object-selected.
                if (arg != null)
                {
                    ObjectPropertyBase op = (ObjectPropertyBase)arg;
                    _theView.RaiseObjectSelected(op);
                }
                else
                    _theView.RaiseObjectSelectionCleared();

                return ;
            }

            if (evt is MonetObjectClickedEvent)
            {
                _theView.RaiseObjectClicked(arg);
                return ;
            }

            if (evt is MonetObjectDblClickedEvent)
            {
                _theView.RaiseObjectDblClicked(arg);
                return ;
            }

            if (evt is MonetMultiObjectSelectedEvent)
            {
                _theView.RaiseMultiObjectSelected();
                return ;
            }

            if (evt is MonetZoomChangedEvent)
            {
                // arg must be a boxed int.
                _theView.RaiseZoomed((int)arg);
                return ;
            }

            if (evt is MonetDocumentDirtyEvent)
            {
                // This event goes to the view's current document rather than to the view.
                MonetDocument doc = _theView.Document;
                doc.RaiseDocumentDirty();
                return ;
            }

            if (evt is MonetRightClickEvent)
            {
                _theView.RaiseRightButtonClicked(arg);
                return;
            }

            if (evt is MonetCurosrChangedEvent)
            {
                _theView.RaiseCursorChanged();
                return;
            }

            if (evt is MonetCurosrRefreshEvent)
            {
                _theView.RaiseCursorRefresh();
                return;
            }

            if (evt is MonetCurrentLayerChangedEvent)
            {
                _theView.RaiseCurrentLayerChanged();
                return;
            }

            if(evt is MonetBodyTextLinkEvent)
            {
                // A wrong arg type gives null here rather than an exception; the two animation
                // branches below behave the same way.
                MonetData.Struct.BodyTextLinkInfo linkInfo = arg as MonetData.Struct.BodyTextLinkInfo;
                _theView.RaiseBodyTextLinkChanging(linkInfo);
                return;
             }

            if(evt is MonetEnvelopePrintingAnimationEvent)
            {
                var envelopeAnimationInfo = arg as MonetData.Struct.EnvelopeAnimationInfo;
                _theView.RaiseEnvelopePrintingAnimation(envelopeAnimationInfo);
                return;
            }

            if(evt is MonetDuplexPrintingAnimationEvent)
            {
                var duplexAnimationInfo = arg as MonetData.Struct.DuplexAnimationInfo;
                _theView.RaiseDuplexPrintingAnimation(duplexAnimationInfo);
                return;
            }

            if(evt is MonetViewportScrolledEvent)
            {
                _theView.RaiseViewportScrolled();
                return;
            }

            if (evt is MonetDropEvent)
            {
                // Hard cast: arg must implement IList of AEXLAXLocation.
                _theView.RaiseDropLibraryItem((IList<MonetData.Struct.AEXLAXLocation>)arg);
                return;
            }

            if (evt is PreferenceChangeEvent)
            {
                _theView.RaisePreferenceChanged((MonetData.Enum.PreferenceChangeType)arg);
                return;
            }

            if(evt is MonetDisplayBufferUpdatedEvent)
            {
                _theView.RaiseDisplayBufferUpdated();
                return;
            }

            if(evt is MonetPreObjectSelectionChangeEvent)
            {
                _theView.RaisePreObjectSelectionChange();
                return;
            }

            if(evt is MonetViewLButtonDownEvent)
            {
                _theView.RaiseViewLButtonDown();
                return;
            }

            // The only branch without a return, because it is the last check. InvalidateMeasure
            // makes WPF re-measure the view on its next layout pass.
            if (evt is RawViewSizeChagnedEvent)
            {
                _theView.InvalidateMeasure();
            }
        }

        #endregion
    }
}
