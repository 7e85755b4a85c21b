/*
 * Turns subscriptions to a COM object's events into connection-point advisories, with one sink
 * helper per .NET handler. Each add_ method locks the provider, calls Init on first use to get the
 * connection point from the container passed to the constructor, advises a new helper holding the
 * handler in that event's field and appends it to a shared list. Each remove_ method scans that
 * list for the first helper whose field for the same event equals the handler, unadvises its
 * cookie and drops it. When the last listed helper goes, the connection point is released and both
 * shared fields return to null, so the next add connects again.
 */
namespace CADViewLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class ICADViewXEvents_EventProvider : ICADViewXEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared here. Init asks it for the connection
        /// point whenever m_ConnectionPoint is null, so it must stay usable for reconnecting after
        /// every subscription has been removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the advised helpers of every event together, in the order they were added, and its
        /// Count before a removal decides whether the connection point is kept. It is null before
        /// the first add and after the last helper is removed. Only the add methods put items into
        /// it, which is why the remove methods can cast each item to the helper type.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add and after the final remove releases it. The add methods test
        /// it to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        #region ICADViewXEvents_Event Members

        /// <summary>
        /// Subscribes one OnActivate handler, adding exactly one helper and one advisory whatever
        /// is already listed. So n calls with the same handler need n matching removes before no
        /// helper for it remains advised.
        /// </summary>
        public void add_OnActivate(ICADViewXEvents_OnActivateEventHandler handler)
        {
            // Every accessor in this class locks the same object, the provider itself, so the
            // list, the connection point and the null checks on them change only under this one
            // monitor. Exit sits in finally, so an exception thrown by Init or Advise still
            // releases it.
            Monitor.Enter(this);
            try
            {
                // True on the first subscription and again after a remove emptied the list. Init
                // then fills in both the connection point and a fresh list before Advise needs
                // them.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                // Each handler gets its own sink and its own cookie, so adding the same handler
                // twice advises two sinks and needs two removes. If Advise throws, the sink is
                // never listed. When Init has just run, the connection point then stays held with
                // an empty list and the next add reuses it. The cookie is kept on the helper so the
                // matching remove can Unadvise this one connection.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Only this field is set, so the helper can later be found only by
                // remove_OnActivate. Its other delegate fields stay null, which makes every other
                // remove method pass over it.
                sinkHelper.m_OnActivateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Removes at most one registration, the earliest-added helper whose OnActivate field
        /// equals the handler. Delegate equality compares target object and method, so a new
        /// delegate built from the same instance method matches one added earlier. A handler that
        /// was never added, or a call made before any add, changes nothing.
        /// </summary>
        public void remove_OnActivate(ICADViewXEvents_OnActivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Null before the first add and after the last helper was removed. With nothing
                // advised there is no connection to undo, so the method falls straight through to
                // the finally block.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once, and the list then shrinks by RemoveAt. Every match
                    // leaves the loop through break, so no index past the removal is ever read
                    // against the stale count.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // The null test skips helpers created by other add methods, whose
                            // OnActivate field was never set, before Equals is called on the
                            // stored delegate.
                            if ((helper.m_OnActivateDelegate != null) && (helper.m_OnActivateDelegate.Equals(handler)))
                            {
                                // The entry leaves the list before Unadvise runs. If Unadvise
                                // throws, the helper is already out of the list and no later
                                // remove will try its cookie again.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Count is the size before this removal. Example: with helpers for
                                // OnClick, OnActivate and OnPaint, count is 3; removing the
                                // OnActivate one leaves two entries, so the loop breaks here and
                                // the connection point stays open for them.
                                if (count > 1)
                                {
                                    break;
                                }
                                // Reached only when the removed helper was the sole entry, with
                                // count 1. Releasing the wrapper and nulling both fields returns
                                // the provider to its unconnected state, and the next add sees
                                // m_ConnectionPoint null and calls Init for a new lookup.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Follows the same sequence as every add method, with the handler stored in the click
        /// field. Example: adding handler h twice gives two helpers, two cookies and two list
        /// entries. One remove_OnClick(h) then takes out only the earlier one and leaves the other
        /// advised.
        /// </summary>
        public void add_OnClick(ICADViewXEvents_OnClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                // The out argument writes the cookie straight into the helper, so the helper alone
                // carries what remove_OnClick later passes to Unadvise. The provider keeps no
                // separate cookie table.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Trace with list [click h, paint p]: count is 2 and index 0 matches h, so that entry is
        /// removed and unadvised. Since 2 &gt; 1 the loop breaks, leaving [paint p] and the
        /// connection point in place. A later remove_OnPaint(p) then sees count 1 and releases the
        /// connection point.
        /// </summary>
        public void remove_OnClick(ICADViewXEvents_OnClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Helpers built by other add methods have a null click field and fail
                            // this test, as do click helpers holding a different handler.
                            if ((helper.m_OnClickDelegate != null) && (helper.m_OnClickDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Stores the handler in the create field of a newly advised helper. If Init throws, for
        /// example because FindConnectionPoint fails on the container, nothing is advised or
        /// listed. The lock is still released in finally, and the exception reaches the caller.
        /// </summary>
        public void add_OnCreate(ICADViewXEvents_OnCreateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnCreateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Only the create field is compared, so a helper made by any other add method can never
        /// match here, even when it comes first in the list.
        /// </summary>
        public void remove_OnCreate(ICADViewXEvents_OnCreateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnCreateDelegate != null) && (helper.m_OnCreateDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Runs while the lock is still held, so no add on another thread
                                // can read the connection point between its release and the null
                                // assignment below. The container reference is kept for a later
                                // Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Each call adds one helper without looking at what is already listed. Because the list
        /// mixes all events, its Count is the total number of live subscriptions on this provider,
        /// and that total is what the remove methods compare with 1.
        /// </summary>
        public void add_OnDblClick(ICADViewXEvents_OnDblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnDblClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Removes the earliest-added match. Example: with [dblclick h1, dblclick h2, dblclick h1],
        /// removing h1 drops index 0 and leaves [dblclick h2, dblclick h1], so the second h1 stays
        /// advised until another remove.
        /// </summary>
        public void remove_OnDblClick(ICADViewXEvents_OnDblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnDblClickDelegate != null) && (helper.m_OnDblClickDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie returned when this helper was advised identifies
                                // exactly its connection, so the other helpers sharing the
                                // connection point stay advised.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// A null handler is not rejected: the helper is still advised and listed. Because every
        /// remove method skips helpers whose field is null, no remove call matches it afterwards.
        /// </summary>
        public void add_OnDestroy(ICADViewXEvents_OnDestroyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnDestroyDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// When no helper matches, the loop runs until index reaches count and returns with the
        /// list and connection point unchanged. No exception signals the miss.
        /// </summary>
        public void remove_OnDestroy(ICADViewXEvents_OnDestroyEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnDestroyDelegate != null) && (helper.m_OnDestroyDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Here count was 1, for example a single add_OnDestroy followed by
                                // this remove. Afterwards m_aEventSinkHelpers is null, and every
                                // remove method returns at once until an add reconnects.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// The lock is taken before the null test on m_ConnectionPoint, so two threads adding at
        /// the same moment cannot both run Init. The second waits and then finds the point the
        /// first one set.
        /// </summary>
        public void add_OnDeactivate(ICADViewXEvents_OnDeactivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnDeactivateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// An add on another thread waits on the same monitor, so the count read below stays the
        /// true list size for as long as this method runs.
        /// </summary>
        public void remove_OnDeactivate(ICADViewXEvents_OnDeactivateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnDeactivateDelegate != null) && (helper.m_OnDeactivateDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Key-press helpers are advised one by one on the single shared connection point. A
        /// provider with three key-press handlers holds three advisories there, not one combined
        /// sink.
        /// </summary>
        public void add_OnKeyPress(ICADViewXEvents_OnKeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnKeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Example [paint p, keypress k]: index 0 is skipped because its key-press field is null,
        /// and index advances to 1. There k matches, so that entry is removed and unadvised, and
        /// because count was 2 the connection point stays for the paint helper.
        /// </summary>
        public void remove_OnKeyPress(ICADViewXEvents_OnKeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnKeyPressDelegate != null) && (helper.m_OnKeyPressDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Init runs only inside add methods like this one, never in a remove, so removing from a
        /// provider that was never subscribed cannot open a connection.
        /// </summary>
        public void add_OnPaint(ICADViewXEvents_OnPaintEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnPaintDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Equals on a multicast delegate compares whole invocation lists. If a combined delegate
        /// was added, only an equal combination removes it; one of its parts alone does not match.
        /// </summary>
        public void remove_OnPaint(ICADViewXEvents_OnPaintEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnPaintDelegate != null) && (helper.m_OnPaintDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// The handler goes into the wheel-down field only. Adding the same method for wheel-up
        /// needs a separate add_OnMouseWheelUp call, which produces a second, independent helper.
        /// </summary>
        public void add_OnMouseWheelDown(ICADViewXEvents_OnMouseWheelDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseWheelDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Matching stops at the first hit, so a handler added for wheel-down n times still leaves
        /// n - 1 helpers after one call, each with its own cookie.
        /// </summary>
        public void remove_OnMouseWheelDown(ICADViewXEvents_OnMouseWheelDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnMouseWheelDownDelegate != null) && (helper.m_OnMouseWheelDownDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// If Advise throws here, the new helper is neither listed nor given a handler, and the
        /// list stays as it was. Helpers already listed remain listed and advised.
        /// </summary>
        public void add_OnMouseWheelUp(ICADViewXEvents_OnMouseWheelUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseWheelUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Example: the only listed helper is wheel-up u. remove_OnMouseWheelUp(u) sees count 1,
        /// unadvises, releases the connection point and nulls both fields, so a following
        /// add_OnMouseWheelDown runs Init before advising.
        /// </summary>
        public void remove_OnMouseWheelUp(ICADViewXEvents_OnMouseWheelUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnMouseWheelUpDelegate != null) && (helper.m_OnMouseWheelUpDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Advise is called with the lock held, so the COM call runs while this thread owns the
        /// provider's monitor. Other adds and removes on this provider wait until it returns.
        /// </summary>
        public void add_OnActionExecute(ICADViewXEvents_OnActionExecuteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnActionExecuteDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Handlers that are equal by delegate equality are interchangeable here. Which of two
        /// equal registrations is removed depends only on list order, not on which call created it.
        /// </summary>
        public void remove_OnActionExecute(ICADViewXEvents_OnActionExecuteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnActionExecuteDelegate != null) && (helper.m_OnActionExecuteDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// A helper's delegate field is written once, right after Advise, and never changed by this
        /// class afterwards; the remove methods only read it.
        /// </summary>
        public void add_OnProgress(ICADViewXEvents_OnProgressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnProgressDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        public void remove_OnProgress(ICADViewXEvents_OnProgressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The list can be non-null yet empty after Init ran and Advise then threw.
                    // Count is 0 in that case, so the body is skipped and nothing is unadvised or
                    // released.
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnProgressDelegate != null) && (helper.m_OnProgressDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// The new helper always goes to the end of the list. The remove methods scan from index 0,
        /// so they find older registrations before newer ones.
        /// </summary>
        public void add_OnMouseDown(ICADViewXEvents_OnMouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// For mouse-down helpers mixed with others, such as [move m, down d, up u], removing d
        /// shifts u to index 1. The loop never reads it there because the match breaks out first.
        /// </summary>
        public void remove_OnMouseDown(ICADViewXEvents_OnMouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnMouseDownDelegate != null) && (helper.m_OnMouseDownDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Enter sits before the try block, so Exit in finally runs only after the lock was
        /// actually taken.
        /// </summary>
        public void add_OnMouseUp(ICADViewXEvents_OnMouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Returns nothing and raises no error on a miss, so the caller cannot tell whether a
        /// helper was found; only the list contents show it.
        /// </summary>
        public void remove_OnMouseUp(ICADViewXEvents_OnMouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnMouseUpDelegate != null) && (helper.m_OnMouseUpDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Every add costs one Advise call into the COM object, even when many handlers for the
        /// same event are added, since no helper is shared between handlers.
        /// </summary>
        public void add_OnMouseMove(ICADViewXEvents_OnMouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        public void remove_OnMouseMove(ICADViewXEvents_OnMouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnMouseMoveDelegate != null) && (helper.m_OnMouseMoveDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs while the lock is held, so an add on another
                                // thread cannot advise onto a connection point that this call is
                                // about to release.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// On a first subscription the work is lookup, then Advise, then list add, all under one
        /// lock. A remove on another thread can only run before or after the whole sequence.
        /// </summary>
        public void add_OnBeforeLoad(ICADViewXEvents_OnBeforeLoadEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnBeforeLoadDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// After a full remove, the next add of any event gets a newly looked-up connection point.
        /// A handler re-added after the list emptied is therefore advised on that new point.
        /// </summary>
        public void remove_OnBeforeLoad(ICADViewXEvents_OnBeforeLoadEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnBeforeLoadDelegate != null) && (helper.m_OnBeforeLoadDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// The helper is created fresh on each call. Once this method returns, within this class it
        /// is reachable only through the list.
        /// </summary>
        public void add_OnAfterLoad(ICADViewXEvents_OnAfterLoadEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnAfterLoadDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// After RemoveAt, the list no longer references the helper. The local variable keeps it
        /// reachable long enough to pass its cookie to Unadvise.
        /// </summary>
        public void remove_OnAfterLoad(ICADViewXEvents_OnAfterLoadEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnAfterLoadDelegate != null) && (helper.m_OnAfterLoadDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Stores the handler in the scaling field. Example: on a provider with no subscriptions,
        /// add_OnScaling(s) runs Init, Advise writes a cookie into the helper, and the list becomes
        /// [scaling s] with count 1.
        /// </summary>
        public void add_OnScaling(ICADViewXEvents_OnScalingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnScalingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Continuing that example, remove_OnScaling(s) finds s at index 0 with count 1. After
        /// Unadvise the connection point is released and both fields are null again, the same state
        /// as before the add.
        /// </summary>
        public void remove_OnScaling(ICADViewXEvents_OnScalingEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnScalingDelegate != null) && (helper.m_OnScalingDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Subscriptions for different events interact only through the shared list and the shared
        /// connection point. The layout-change field is the only part of this helper that differs
        /// from one made by another add.
        /// </summary>
        public void add_OnLayoutChange(ICADViewXEvents_OnLayoutChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnLayoutChangeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        public void remove_OnLayoutChange(ICADViewXEvents_OnLayoutChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnLayoutChangeDelegate != null) && (helper.m_OnLayoutChangeDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // This compares the pre-removal count of all helpers, not just
                                // layout-change ones, so the connection point survives while any
                                // event still has a subscriber.
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Key-down and key-press handlers live in separate fields of separate helpers. Removing
        /// one never affects the other, even if both delegates target the same object.
        /// </summary>
        public void add_OnKeyDown(ICADViewXEvents_OnKeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnKeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Helpers are compared one by one in list order, so the cost grows with the total number
        /// of subscriptions on the provider across all events.
        /// </summary>
        public void remove_OnKeyDown(ICADViewXEvents_OnKeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnKeyDownDelegate != null) && (helper.m_OnKeyDownDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        
        /// <summary>
        /// An add here waits for a remove in progress on another thread to finish, including any
        /// release of the connection point. It then runs Init again if that remove left the point
        /// null.
        /// </summary>
        public void add_OnIterate(ICADViewXEvents_OnIterateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnIterateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        public void remove_OnIterate(ICADViewXEvents_OnIterateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Equals is called on the stored delegate, never on the argument. A
                            // null handler argument therefore only reaches Equals as its parameter
                            // and simply fails to match.
                            if ((helper.m_OnIterateDelegate != null) && (helper.m_OnIterateDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Like the other add methods it returns nothing. The cookie stays inside the helper and is
        /// never handed to the subscriber.
        /// </summary>
        public void add_OnUpdate(ICADViewXEvents_OnUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Example: [update u1, update u2] where u1 equals u2 by delegate equality. One
        /// remove_OnUpdate(u2) drops index 0, the helper made first, and the one made second
        /// remains.
        /// </summary>
        public void remove_OnUpdate(ICADViewXEvents_OnUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnUpdateDelegate != null) && (helper.m_OnUpdateDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// All twenty-three add methods here follow the same order: lock, Init check, Advise,
        /// delegate assignment, list add. They differ only in which helper field receives the
        /// handler.
        /// </summary>
        public void add_OnError(ICADViewXEvents_OnErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                ICADViewXEvents_SinkHelper sinkHelper = new ICADViewXEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnErrorDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Likewise, the twenty-three remove methods differ only in the field they compare. A
        /// change to the release rule has to be repeated in each of them to keep the shared list
        /// and connection point consistent.
        /// </summary>
        public void remove_OnError(ICADViewXEvents_OnErrorEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            ICADViewXEvents_SinkHelper helper = (ICADViewXEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnErrorDelegate != null) && (helper.m_OnErrorDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        #endregion

        /// <summary>
        /// Stores the container only; no connection point is looked up and no sink advised until
        /// the first add. The cast throws InvalidCastException if RCWObj does not expose
        /// IConnectionPointContainer, so construction fails right away for such an object.
        /// </summary>
        public ICADViewXEvents_EventProvider(object RCWObj)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
        }

        /// <summary>
        /// Called only from the add methods, while the lock is held and only when m_ConnectionPoint
        /// is null. If FindConnectionPoint throws, neither field is changed and the add that called
        /// Init fails with that exception.
        /// </summary>
        void Init()
        {
            IConnectionPoint point = null;
            // The Guid built from these sixteen fixed bytes is passed by reference to
            // FindConnectionPoint. The same ID is looked up on every Init.
            Guid guid = new Guid(new byte[] {0x79, 0x4a, 0xea, 0xbc, 0xa2, 0x27, 0xcd, 0x41, 0xb9, 0x17, 0xb5, 0xcf, 0x75, 0xa0, 0xf8, 0xdd});
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            m_ConnectionPoint = point;
            // A new empty list each time. On the first add the field was null, after a final
            // remove it was nulled, and after a failed Advise it was empty, so no listed helper is
            // dropped here.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Calls this class's Finalize method directly, then GC.SuppressFinalize so the garbage
        /// collector does not run the finalizer again for this object. Calling Dispose twice calls
        /// Finalize twice.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
