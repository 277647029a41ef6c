/*
 * Bridges a COM connection point to .NET events. Each add_ accessor subscribes a delegate by
 * creating a new sink object, advising it on the connection point and keeping it in a list with
 * its cookie. Each remove_ accessor finds the first sink holding an equal delegate, unadvises it
 * by that cookie and drops it from the list. The connection point is looked up lazily by Init on
 * the first subscription. It is released once the last sink is removed, which also clears the list
 * so the next add starts over. Every accessor locks on the instance, so the connection point and
 * the sink list are only changed under that one lock.
 */
using System;
using System.Collections;
using System.Reflection;

namespace MatSelect
{
	internal sealed partial class IGUIObjectEvents_EventProvider : IGUIObjectEvents_Event,IDisposable
	{
		#region Fields
		/// <summary>
		/// Set only by the constructor's cast, so an object that does not implement the container
		/// interface fails with InvalidCastException at construction rather than at the first
		/// subscription.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer  m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink per subscription, whatever the event kind, each with its delegate and
		/// cookie; null before the first add and again after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers = null;

		/// <summary>
		/// Null means either not yet looked up or already released; every add_ accessor tests this
		/// null to decide whether Init must run.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint = null;

		#endregion

		#region Construction

		/// <summary>
		/// Finds the connection point for the event interface identified by the GUID below and
		/// starts an empty sink list; it is reached only from add_ accessors, already inside the
		/// lock.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.UCOMIConnectionPoint pConnectionPoint = null;
			Guid guid = new Guid(new byte[] { 99, 100, 137, 107, 166, 77, 48, 77, 182, 173, 36, 151, 62, 96, 105, 153 } );
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			// Creating the list here rather than at declaration gives a fresh list each time Init
			// runs again after a full release.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Only stores the container; no COM lookup happens until the first handler is added.
		/// </summary>
		public IGUIObjectEvents_EventProvider(Object connectionPointContainer) 
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer) connectionPointContainer;
		}
		#endregion

		#region Implementation

		public void add_AfterDelete( IGUIObjectEvents_AfterDeleteEventHandler eventHandler)
		{
			// Keeps Init, Advise and the list update together, so concurrent adds cannot both run
			// Init or interleave list changes.
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				// A new sink per call means adding the same handler twice advises twice and
				// records two cookies, each needing its own remove.
				IGUIObjectEvents_SinkHelper sinkHelper = new IGUIObjectEvents_SinkHelper();
				int pdwCookie = 0;

				// Advise runs before the sink is added to the list, so if it throws, nothing is
				// recorded for this handler.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);

				// The cookie is the only key Unadvise accepts, so it must be kept on the sink for
				// later removal.
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_AfterDeleteDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_AfterDelete(IGUIObjectEvents_AfterDeleteEventHandler eventHandler)
		{
			lock (this)
			{
				// Null here means nothing was added since construction or since the last sink was
				// removed, so there is nothing to unadvise.
				if (m_aEventSinkHelpers == null)
					return;
				// The count is read before the loop; the loop breaks right after RemoveAt, so this
				// count is never used to index the shortened list.
				int numEventSinkHelpers = m_aEventSinkHelpers.Count;

				for (int index = 0; index < numEventSinkHelpers; ++index)
				{
					IGUIObjectEvents_SinkHelper sinkHelper = (IGUIObjectEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Only sinks whose AfterDelete slot is set can match, because the shared list
					// also holds sinks for other events. Delegate.Equals compares target and
					// method, so a newly built delegate for the same method matches.
					if (null != sinkHelper.m_AfterDeleteDelegate && sinkHelper.m_AfterDeleteDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						// The count was taken before RemoveAt, so 1 means the list is now empty.
						// Example: one AfterDelete and one AfterInsert handler give a count of 2,
						// so removing AfterDelete keeps the connection point; removing AfterInsert
						// then sees 1 and releases it.
						if (numEventSinkHelpers <= 1)
						{
							// Releasing the wrapper and nulling both fields makes the next add_
							// call run Init again.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// Only the first matching sink is removed per call.
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same subscription steps as add_AfterDelete, with the handler stored in the AfterUpdate
		/// slot.
		/// </summary>
		public void add_AfterUpdate( IGUIObjectEvents_AfterUpdateEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				IGUIObjectEvents_SinkHelper sinkHelper = new IGUIObjectEvents_SinkHelper();
				int pdwCookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);

				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_AfterUpdateDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_AfterUpdate(IGUIObjectEvents_AfterUpdateEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int numEventSinkHelpers = m_aEventSinkHelpers.Count;

				for (int index = 0; index < numEventSinkHelpers; ++index)
				{
					IGUIObjectEvents_SinkHelper sinkHelper = (IGUIObjectEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Matches only on the AfterUpdate slot, so an equal delegate subscribed under
					// another event is left alone.
					if (null != sinkHelper.m_AfterUpdateDelegate && sinkHelper.m_AfterUpdateDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						// As in remove_AfterDelete, the pre-removal count of 1 means this was the
						// last sink of any kind.
						if (numEventSinkHelpers <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same subscription steps, storing the handler in the AfterOverwrite slot.
		/// </summary>
		public void add_AfterOverwrite( IGUIObjectEvents_AfterOverwriteEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				IGUIObjectEvents_SinkHelper sinkHelper = new IGUIObjectEvents_SinkHelper();
				int pdwCookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);

				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_AfterOverwriteDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_AfterOverwrite(IGUIObjectEvents_AfterOverwriteEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int numEventSinkHelpers = m_aEventSinkHelpers.Count;

				for (int index = 0; index < numEventSinkHelpers; ++index)
				{
					IGUIObjectEvents_SinkHelper sinkHelper = (IGUIObjectEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Candidates are only sinks created by add_AfterOverwrite.
					if (null != sinkHelper.m_AfterOverwriteDelegate && sinkHelper.m_AfterOverwriteDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						if (numEventSinkHelpers <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same subscription steps, storing the handler in the AfterInsert slot.
		/// </summary>
		public void add_AfterInsert( IGUIObjectEvents_AfterInsertEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				IGUIObjectEvents_SinkHelper sinkHelper = new IGUIObjectEvents_SinkHelper();
				int pdwCookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);

				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_AfterInsertDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_AfterInsert(IGUIObjectEvents_AfterInsertEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int numEventSinkHelpers = m_aEventSinkHelpers.Count;

				for (int index = 0; index < numEventSinkHelpers; ++index)
				{
					IGUIObjectEvents_SinkHelper sinkHelper = (IGUIObjectEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Candidates are only sinks created by add_AfterInsert.
					if (null != sinkHelper.m_AfterInsertDelegate && sinkHelper.m_AfterInsertDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						if (numEventSinkHelpers <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same subscription steps, storing the handler in the OnRequestDelete slot.
		/// </summary>
		public void add_OnRequestDelete( IGUIObjectEvents_OnRequestDeleteEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				IGUIObjectEvents_SinkHelper sinkHelper = new IGUIObjectEvents_SinkHelper();
				int pdwCookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);

				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnRequestDeleteDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnRequestDelete(IGUIObjectEvents_OnRequestDeleteEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int numEventSinkHelpers = m_aEventSinkHelpers.Count;

				for (int index = 0; index < numEventSinkHelpers; ++index)
				{
					IGUIObjectEvents_SinkHelper sinkHelper = (IGUIObjectEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Candidates are only sinks created by add_OnRequestDelete.
					if (null != sinkHelper.m_OnRequestDeleteDelegate && sinkHelper.m_OnRequestDeleteDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						if (numEventSinkHelpers <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same subscription steps, storing the handler in the OnRequestUpdate slot.
		/// </summary>
		public void add_OnRequestUpdate( IGUIObjectEvents_OnRequestUpdateEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				IGUIObjectEvents_SinkHelper sinkHelper = new IGUIObjectEvents_SinkHelper();
				int pdwCookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);

				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnRequestUpdateDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnRequestUpdate(IGUIObjectEvents_OnRequestUpdateEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int numEventSinkHelpers = m_aEventSinkHelpers.Count;

				for (int index = 0; index < numEventSinkHelpers; ++index)
				{
					IGUIObjectEvents_SinkHelper sinkHelper = (IGUIObjectEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Candidates are only sinks created by add_OnRequestUpdate.
					if (null != sinkHelper.m_OnRequestUpdateDelegate && sinkHelper.m_OnRequestUpdateDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						if (numEventSinkHelpers <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same subscription steps, storing the handler in the OnRequestOverwrite slot.
		/// </summary>
		public void add_OnRequestOverwrite( IGUIObjectEvents_OnRequestOverwriteEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				IGUIObjectEvents_SinkHelper sinkHelper = new IGUIObjectEvents_SinkHelper();
				int pdwCookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);

				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnRequestOverwriteDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnRequestOverwrite(IGUIObjectEvents_OnRequestOverwriteEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int numEventSinkHelpers = m_aEventSinkHelpers.Count;

				for (int index = 0; index < numEventSinkHelpers; ++index)
				{
					IGUIObjectEvents_SinkHelper sinkHelper = (IGUIObjectEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Candidates are only sinks created by add_OnRequestOverwrite.
					if (null != sinkHelper.m_OnRequestOverwriteDelegate && sinkHelper.m_OnRequestOverwriteDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						if (numEventSinkHelpers <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same subscription steps, storing the handler in the OnRequestInsert slot.
		/// </summary>
		public void add_OnRequestInsert( IGUIObjectEvents_OnRequestInsertEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				IGUIObjectEvents_SinkHelper sinkHelper = new IGUIObjectEvents_SinkHelper();
				int pdwCookie = 0;

				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);

				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnRequestInsertDelegate = eventHandler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnRequestInsert(IGUIObjectEvents_OnRequestInsertEventHandler eventHandler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int numEventSinkHelpers = m_aEventSinkHelpers.Count;

				for (int index = 0; index < numEventSinkHelpers; ++index)
				{
					IGUIObjectEvents_SinkHelper sinkHelper = (IGUIObjectEvents_SinkHelper) m_aEventSinkHelpers[index];
					// Candidates are only sinks created by add_OnRequestInsert.
					if (null != sinkHelper.m_OnRequestInsertDelegate && sinkHelper.m_OnRequestInsertDelegate.Equals(eventHandler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						
						// When this was the last sink, the connection point is released here just
						// as in the other remove_ accessors.
						if (numEventSinkHelpers <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}


		public void Dispose()
		{
			// Gets the protected Finalize method declared on object through reflection and invokes
			// it on this instance; reflection invokes a virtual method through normal dispatch, so
			// an override of Finalize on this type would be the one that runs.
			typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			// Finalization has just been run by hand, so the runtime is told not to queue this
			// object for its finalizer again.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
