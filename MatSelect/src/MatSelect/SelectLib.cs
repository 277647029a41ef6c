/*
 * Connects .NET event subscription to COM connection points, with one provider class per event
 * interface. Each provider starts from an object cast to a connection point container. The first
 * add_ call runs Init, which finds the connection point for a fixed interface identifier and
 * starts an empty list of sink helpers. Every add_ wraps the handler in a new sink helper, advises
 * it to get a cookie and records both. remove_ finds the helper by delegate equality and unadvises
 * its cookie; when the last helper goes it releases the connection point, so a later add_ runs
 * Init again. Add and remove hold a lock on the provider instance.
 */
namespace MatSelect ;

using global::System;
using global::System.Collections;
using global::System.Runtime.InteropServices;
using global::System.Runtime.CompilerServices;
using global::System.Security;
using global::System.Threading;

[CompilerGenerated]
[SuppressUnmanagedCodeSecurity]
[ComVisible(false)]
internal sealed partial class IGUIDragDropEvents_EventProvider : IGUIDragDropEvents_Event, IDisposable
{
	/// <summary>
	/// Source of the connection point. It is set once by the constructor and queried again each
	/// time Init runs.
	/// </summary>
	private UCOMIConnectionPointContainer m_ConnectionPointContainer;

	/// <summary>
	/// Sink helpers advised so far, one per added handler, in subscription order. It is null before
	/// Init and again after the last helper is removed.
	/// </summary>
	private ArrayList m_aEventSinkHelpers;

	/// <summary>
	/// Null until the first add and reset to null when the last subscription is removed; a null
	/// value here is what makes the add methods call Init.
	/// </summary>
	private UCOMIConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Looks up the connection point and resets the helper list. Add methods call it under the lock
	/// when m_ConnectionPoint is null; if the lookup throws, the exception leaves the add method
	/// before any handler is registered.
	/// </summary>
	private void Init()
	{
		UCOMIConnectionPoint pCP = null;
		// Identifier of the outgoing interface whose connection point this provider serves; each
		// provider class carries its own value.
		Guid gUID = new Guid(new byte[16]
		{
			19,
			48,
			237,
			185,
			40,
			223,
			154,
			77,
			163,
			93,
			42,
			117,
			169,
			31,
			75,
			28
		});
		// The identifier is passed by ref to match the COM signature, and the point comes back
		// through pCP.
		m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
		m_ConnectionPoint = (UCOMIConnectionPoint)pCP;
		// A fresh list goes with the fresh connection point, so cookies in the list always belong
		// to the current point.
		m_aEventSinkHelpers = new ArrayList();
	}

	/// <summary>
	/// Only stores the container; the cast throws if pContainer is not a connection point
	/// container, and no lookup happens until a handler is added.
	/// </summary>
	public IGUIDragDropEvents_EventProvider(object pContainer)
	{
		m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pContainer;
	}

	/// <summary>
	/// Runs Cleanup first, then suppresses finalization because disposal has already been done.
	/// </summary>
	public void Dispose()
	{
		Cleanup();
		GC.SuppressFinalize(this);
	}
}

[CompilerGenerated]
[SuppressUnmanagedCodeSecurity]
[ComVisible(false)]
internal sealed partial class IGUIObjectCollectionEvents_EventProvider : IGUIObjectCollectionEvents_Event, IDisposable
{
	private UCOMIConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private UCOMIConnectionPoint m_ConnectionPoint;

	private void Init()
	{
		UCOMIConnectionPoint pCP = null;
		Guid gUID = new Guid(new byte[16]
		{
			106,
			57,
			176,
			229,
			229,
			101,
			62,
			77,
			187,
			180,
			78,
			200,
			205,
			32,
			146,
			73
		});
		m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
		m_ConnectionPoint = (UCOMIConnectionPoint)pCP;
		m_aEventSinkHelpers = new ArrayList();
	}

	/// <summary>
	/// Subscribes a handler: initializes if needed, advises a new sink helper with the COM source,
	/// then stores the cookie and the delegate on the helper and keeps it so removal can find it.
	/// </summary>
	public void add_OnUpdate(IGUIObjectCollectionEvents_OnUpdateEventHandler handler)
	{
		// The provider instance is the lock for every add and remove, so list and connection point
		// updates cannot interleave.
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			IGUIObjectCollectionEvents_SinkHelper tmp = new IGUIObjectCollectionEvents_SinkHelper();
			int pdWCookie = 0;
			// Advise returns the cookie that Unadvise needs later; if Advise throws, the helper
			// never reaches the list.
			m_ConnectionPoint.Advise(tmp, out pdWCookie);
			((IGUIObjectCollectionEvents_SinkHelper)tmp).m_dwCookie = pdWCookie;
			((IGUIObjectCollectionEvents_SinkHelper)tmp).m_OnUpdateDelegate = handler;
			// Kept in the list so remove_OnUpdate can find it by delegate and unadvise its cookie.
			m_aEventSinkHelpers.Add(tmp);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Unsubscribes the first helper whose OnUpdate delegate equals the handler, so a handler added
	/// twice needs two removals. A handler that was never added, or a call before any add, changes
	/// nothing.
	/// </summary>
	public void remove_OnUpdate(IGUIObjectCollectionEvents_OnUpdateEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			// count is taken before any removal; a null list, never initialized or already
			// released, gives zero and skips the loop.
			int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
			int num = 0;
			if (num < count)
			{
				do
				{
					IGUIObjectCollectionEvents_SinkHelper iGUIObjectCollectionEvents_SinkHelper = (IGUIObjectCollectionEvents_SinkHelper)m_aEventSinkHelpers[num];
					// Helpers added by the other add methods share this list, and only a non-null
					// OnUpdate delegate equal to handler matches.
					if (((IGUIObjectCollectionEvents_SinkHelper)iGUIObjectCollectionEvents_SinkHelper).m_OnUpdateDelegate != null && (((IGUIObjectCollectionEvents_SinkHelper)iGUIObjectCollectionEvents_SinkHelper).m_OnUpdateDelegate.Equals(handler) ? 1u : 0u) != 0)
					{
						m_aEventSinkHelpers.RemoveAt(num);
						// The cookie stored at Advise time identifies this helper's subscription
						// to the connection point.
						m_ConnectionPoint.Unadvise(((IGUIObjectCollectionEvents_SinkHelper)iGUIObjectCollectionEvents_SinkHelper).m_dwCookie);
						// count is the size before removal, so count > 1 means helpers remain and
						// the point must stay live. Example: with two subscriptions, removing one
						// sees count 2 and breaks with one helper left; removing the last sees
						// count 1 and falls through to the release.
						if (count > 1)
						{
							break;
						}
						// The last subscription is gone: release the COM connection point and
						// clear both fields so the next add runs Init and looks it up again.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
					num++;
				}
				while (num < count);
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same steps as add_OnUpdate, but the handler goes into the helper's OnDelete slot; each
	/// helper carries the one event it was added for.
	/// </summary>
	public void add_OnDelete(IGUIObjectCollectionEvents_OnDeleteEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			IGUIObjectCollectionEvents_SinkHelper tmp = new IGUIObjectCollectionEvents_SinkHelper();
			int pdWCookie = 0;
			m_ConnectionPoint.Advise(tmp, out pdWCookie);
			((IGUIObjectCollectionEvents_SinkHelper)tmp).m_dwCookie = pdWCookie;
			((IGUIObjectCollectionEvents_SinkHelper)tmp).m_OnDeleteDelegate = handler;
			m_aEventSinkHelpers.Add(tmp);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Mirrors remove_OnUpdate but matches on the OnDelete delegate. The release test counts
	/// helpers of every event kind, so the point is released only when this helper was the sole one
	/// left.
	/// </summary>
	public void remove_OnDelete(IGUIObjectCollectionEvents_OnDeleteEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
			int num = 0;
			if (num < count)
			{
				do
				{
					IGUIObjectCollectionEvents_SinkHelper iGUIObjectCollectionEvents_SinkHelper = (IGUIObjectCollectionEvents_SinkHelper)m_aEventSinkHelpers[num];
					// A helper added for another event kind matches here only if its OnDelete
					// delegate was set.
					if (((IGUIObjectCollectionEvents_SinkHelper)iGUIObjectCollectionEvents_SinkHelper).m_OnDeleteDelegate != null && (((IGUIObjectCollectionEvents_SinkHelper)iGUIObjectCollectionEvents_SinkHelper).m_OnDeleteDelegate.Equals(handler) ? 1u : 0u) != 0)
					{
						m_aEventSinkHelpers.RemoveAt(num);
						m_ConnectionPoint.Unadvise(((IGUIObjectCollectionEvents_SinkHelper)iGUIObjectCollectionEvents_SinkHelper).m_dwCookie);
						if (count > 1)
						{
							break;
						}
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
					num++;
				}
				while (num < count);
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same subscription steps, with the handler stored in the OnCopy slot of its own helper.
	/// </summary>
	public void add_OnCopy(IGUIObjectCollectionEvents_OnCopyEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			IGUIObjectCollectionEvents_SinkHelper tmp = new IGUIObjectCollectionEvents_SinkHelper();
			int pdWCookie = 0;
			m_ConnectionPoint.Advise(tmp, out pdWCookie);
			((IGUIObjectCollectionEvents_SinkHelper)tmp).m_dwCookie = pdWCookie;
			((IGUIObjectCollectionEvents_SinkHelper)tmp).m_OnCopyDelegate = handler;
			m_aEventSinkHelpers.Add(tmp);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Removes the first helper whose OnCopy delegate equals handler and unadvises it; the point is
	/// released when that helper was the only one left.
	/// </summary>
	public void remove_OnCopy(IGUIObjectCollectionEvents_OnCopyEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
			int num = 0;
			if (num < count)
			{
				do
				{
					IGUIObjectCollectionEvents_SinkHelper iGUIObjectCollectionEvents_SinkHelper = (IGUIObjectCollectionEvents_SinkHelper)m_aEventSinkHelpers[num];
					if (((IGUIObjectCollectionEvents_SinkHelper)iGUIObjectCollectionEvents_SinkHelper).m_OnCopyDelegate != null && (((IGUIObjectCollectionEvents_SinkHelper)iGUIObjectCollectionEvents_SinkHelper).m_OnCopyDelegate.Equals(handler) ? 1u : 0u) != 0)
					{
						m_aEventSinkHelpers.RemoveAt(num);
						m_ConnectionPoint.Unadvise(((IGUIObjectCollectionEvents_SinkHelper)iGUIObjectCollectionEvents_SinkHelper).m_dwCookie);
						if (count > 1)
						{
							break;
						}
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
					num++;
				}
				while (num < count);
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Same subscription steps, with the handler stored in the OnTransfer slot of its own helper.
	/// </summary>
	public void add_OnTransfer(IGUIObjectCollectionEvents_OnTransferEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			IGUIObjectCollectionEvents_SinkHelper tmp = new IGUIObjectCollectionEvents_SinkHelper();
			int pdWCookie = 0;
			m_ConnectionPoint.Advise(tmp, out pdWCookie);
			((IGUIObjectCollectionEvents_SinkHelper)tmp).m_dwCookie = pdWCookie;
			((IGUIObjectCollectionEvents_SinkHelper)tmp).m_OnTransferDelegate = handler;
			m_aEventSinkHelpers.Add(tmp);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Removes the first helper whose OnTransfer delegate equals handler; a handler that is absent
	/// leaves the list and the point untouched.
	/// </summary>
	public void remove_OnTransfer(IGUIObjectCollectionEvents_OnTransferEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
			int num = 0;
			if (num < count)
			{
				do
				{
					IGUIObjectCollectionEvents_SinkHelper iGUIObjectCollectionEvents_SinkHelper = (IGUIObjectCollectionEvents_SinkHelper)m_aEventSinkHelpers[num];
					if (((IGUIObjectCollectionEvents_SinkHelper)iGUIObjectCollectionEvents_SinkHelper).m_OnTransferDelegate != null && (((IGUIObjectCollectionEvents_SinkHelper)iGUIObjectCollectionEvents_SinkHelper).m_OnTransferDelegate.Equals(handler) ? 1u : 0u) != 0)
					{
						m_aEventSinkHelpers.RemoveAt(num);
						m_ConnectionPoint.Unadvise(((IGUIObjectCollectionEvents_SinkHelper)iGUIObjectCollectionEvents_SinkHelper).m_dwCookie);
						// Other helpers of any event kind keep the connection point open.
						if (count > 1)
						{
							break;
						}
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
					num++;
				}
				while (num < count);
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Stores the container for lazy lookup by the first add; the cast throws if the object is not
	/// a connection point container.
	/// </summary>
	public IGUIObjectCollectionEvents_EventProvider(object pContainer)
	{
		m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pContainer;
	}

	/// <summary>
	/// Runs Cleanup, then suppresses finalization for this provider.
	/// </summary>
	public void Dispose()
	{
		Cleanup();
		GC.SuppressFinalize(this);
	}
}

[CompilerGenerated]
[SuppressUnmanagedCodeSecurity]
[ComVisible(false)]
internal sealed partial class IGUIClassEvents_EventProvider : IGUIClassEvents_Event, IDisposable
{
	private UCOMIConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private UCOMIConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Finds this interface's connection point through the stored container and starts an empty
	/// helper list.
	/// </summary>
	private void Init()
	{
		UCOMIConnectionPoint pCP = null;
		Guid gUID = new Guid(new byte[16]
		{
			213,
			103,
			111,
			11,
			169,
			205,
			6,
			64,
			176,
			249,
			127,
			128,
			162,
			245,
			127,
			84
		});
		m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
		m_ConnectionPoint = (UCOMIConnectionPoint)pCP;
		m_aEventSinkHelpers = new ArrayList();
	}

	/// <summary>
	/// Keeps the container; nothing is looked up at construction.
	/// </summary>
	public IGUIClassEvents_EventProvider(object pContainer)
	{
		m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pContainer;
	}

	/// <summary>
	/// Runs Cleanup, then suppresses finalization.
	/// </summary>
	public void Dispose()
	{
		Cleanup();
		GC.SuppressFinalize(this);
	}
}

[CompilerGenerated]
[SuppressUnmanagedCodeSecurity]
[ComVisible(false)]
internal sealed partial class IGUICombinationEvents_EventProvider : IGUICombinationEvents_Event, IDisposable
{
	private UCOMIConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private UCOMIConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Finds this interface's connection point and starts an empty helper list to go with it.
	/// </summary>
	private void Init()
	{
		UCOMIConnectionPoint pCP = null;
		Guid gUID = new Guid(new byte[16]
		{
			158,
			250,
			191,
			52,
			76,
			40,
			172,
			69,
			182,
			203,
			43,
			95,
			66,
			122,
			187,
			143
		});
		m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
		m_ConnectionPoint = (UCOMIConnectionPoint)pCP;
		m_aEventSinkHelpers = new ArrayList();
	}

	/// <summary>
	/// Keeps the container; the cast throws on an object of the wrong type.
	/// </summary>
	public IGUICombinationEvents_EventProvider(object pContainer)
	{
		m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pContainer;
	}

	public void Dispose()
	{
		Cleanup();
		GC.SuppressFinalize(this);
	}
}

[ComVisible(false)]
[SuppressUnmanagedCodeSecurity]
[CompilerGenerated]
internal sealed partial class IGUIDatabaseEvents_EventProvider : IGUIDatabaseEvents_Event, IDisposable
{
	private UCOMIConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private UCOMIConnectionPoint m_ConnectionPoint;

	private void Init()
	{
		UCOMIConnectionPoint pCP = null;
		Guid gUID = new Guid(new byte[16]
		{
			208,
			210,
			124,
			231,
			91,
			210,
			74,
			66,
			128,
			126,
			19,
			114,
			162,
			242,
			96,
			163
		});
		m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
		m_ConnectionPoint = (UCOMIConnectionPoint)pCP;
		m_aEventSinkHelpers = new ArrayList();
	}

	/// <summary>
	/// Subscribes the handler through a new helper. Init runs first whenever the point was never
	/// found or was released.
	/// </summary>
	public void add_OnRequestObjectCount(IGUIDatabaseEvents_OnRequestObjectCountEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			IGUIDatabaseEvents_SinkHelper tmp = new IGUIDatabaseEvents_SinkHelper();
			int pdWCookie = 0;
			m_ConnectionPoint.Advise(tmp, out pdWCookie);
			((IGUIDatabaseEvents_SinkHelper)tmp).m_dwCookie = pdWCookie;
			((IGUIDatabaseEvents_SinkHelper)tmp).m_OnRequestObjectCountDelegate = handler;
			m_aEventSinkHelpers.Add(tmp);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Removes the first helper whose OnRequestObjectCount delegate equals handler and unadvises
	/// its cookie.
	/// </summary>
	public void remove_OnRequestObjectCount(IGUIDatabaseEvents_OnRequestObjectCountEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
			int num = 0;
			if (num < count)
			{
				do
				{
					IGUIDatabaseEvents_SinkHelper iGUIDatabaseEvents_SinkHelper = (IGUIDatabaseEvents_SinkHelper)m_aEventSinkHelpers[num];
					if (((IGUIDatabaseEvents_SinkHelper)iGUIDatabaseEvents_SinkHelper).m_OnRequestObjectCountDelegate != null && (((IGUIDatabaseEvents_SinkHelper)iGUIDatabaseEvents_SinkHelper).m_OnRequestObjectCountDelegate.Equals(handler) ? 1u : 0u) != 0)
					{
						m_aEventSinkHelpers.RemoveAt(num);
						m_ConnectionPoint.Unadvise(((IGUIDatabaseEvents_SinkHelper)iGUIDatabaseEvents_SinkHelper).m_dwCookie);
						// count is the size before removal; a value of 1 means the list is now
						// empty and the point can go.
						if (count > 1)
						{
							break;
						}
						// Release and clear both fields, so a later add looks the point up again.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
					num++;
				}
				while (num < count);
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	public IGUIDatabaseEvents_EventProvider(object pContainer)
	{
		m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pContainer;
	}

	public void Dispose()
	{
		Cleanup();
		GC.SuppressFinalize(this);
	}
}

[CompilerGenerated]
[SuppressUnmanagedCodeSecurity]
[ComVisible(false)]
internal sealed partial class IGUIFormEvents_EventProvider : IGUIFormEvents_Event, IDisposable
{
	private UCOMIConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private UCOMIConnectionPoint m_ConnectionPoint;

	private void Init()
	{
		UCOMIConnectionPoint pCP = null;
		Guid gUID = new Guid(new byte[16]
		{
			209,
			211,
			3,
			213,
			98,
			83,
			39,
			79,
			133,
			212,
			98,
			180,
			3,
			201,
			102,
			27
		});
		m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
		m_ConnectionPoint = (UCOMIConnectionPoint)pCP;
		m_aEventSinkHelpers = new ArrayList();
	}

	/// <summary>
	/// Subscribes the handler through a new helper advised with the form's connection point.
	/// </summary>
	public void add_OnCustomMenuItemClick(IGUIFormEvents_OnCustomMenuItemClickEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			IGUIFormEvents_SinkHelper tmp = new IGUIFormEvents_SinkHelper();
			int pdWCookie = 0;
			// The cookie must be stored on the helper, because remove_OnCustomMenuItemClick passes
			// it to Unadvise.
			m_ConnectionPoint.Advise(tmp, out pdWCookie);
			((IGUIFormEvents_SinkHelper)tmp).m_dwCookie = pdWCookie;
			((IGUIFormEvents_SinkHelper)tmp).m_OnCustomMenuItemClickDelegate = handler;
			m_aEventSinkHelpers.Add(tmp);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Removes the first helper whose OnCustomMenuItemClick delegate equals handler. When it was
	/// the last helper, the point is released and the list is cleared.
	/// </summary>
	public void remove_OnCustomMenuItemClick(IGUIFormEvents_OnCustomMenuItemClickEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
			int num = 0;
			if (num < count)
			{
				do
				{
					IGUIFormEvents_SinkHelper iGUIFormEvents_SinkHelper = (IGUIFormEvents_SinkHelper)m_aEventSinkHelpers[num];
					if (((IGUIFormEvents_SinkHelper)iGUIFormEvents_SinkHelper).m_OnCustomMenuItemClickDelegate != null && (((IGUIFormEvents_SinkHelper)iGUIFormEvents_SinkHelper).m_OnCustomMenuItemClickDelegate.Equals(handler) ? 1u : 0u) != 0)
					{
						m_aEventSinkHelpers.RemoveAt(num);
						m_ConnectionPoint.Unadvise(((IGUIFormEvents_SinkHelper)iGUIFormEvents_SinkHelper).m_dwCookie);
						if (count > 1)
						{
							break;
						}
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
					num++;
				}
				while (num < count);
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	public IGUIFormEvents_EventProvider(object pContainer)
	{
		m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pContainer;
	}

	public void Dispose()
	{
		Cleanup();
		GC.SuppressFinalize(this);
	}
}

[ComVisible(false)]
[CompilerGenerated]
[SuppressUnmanagedCodeSecurity]
internal sealed partial class IGUIAttributesEvents_EventProvider : IGUIAttributesEvents_Event, IDisposable
{
	private UCOMIConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private UCOMIConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Finds this interface's connection point and starts an empty helper list.
	/// </summary>
	private void Init()
	{
		UCOMIConnectionPoint pCP = null;
		Guid gUID = new Guid(new byte[16]
		{
			87,
			240,
			75,
			18,
			117,
			131,
			85,
			77,
			135,
			66,
			72,
			18,
			78,
			37,
			175,
			43
		});
		m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
		m_ConnectionPoint = (UCOMIConnectionPoint)pCP;
		m_aEventSinkHelpers = new ArrayList();
	}

	public IGUIAttributesEvents_EventProvider(object pContainer)
	{
		m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pContainer;
	}

	public void Dispose()
	{
		Cleanup();
		GC.SuppressFinalize(this);
	}
}

[ComVisible(false)]
[SuppressUnmanagedCodeSecurity]
[CompilerGenerated]
internal sealed partial class IGUIPreviewEvents_EventProvider : IGUIPreviewEvents_Event, IDisposable
{
	private UCOMIConnectionPointContainer m_ConnectionPointContainer;

	private ArrayList m_aEventSinkHelpers;

	private UCOMIConnectionPoint m_ConnectionPoint;

	private void Init()
	{
		UCOMIConnectionPoint pCP = null;
		Guid gUID = new Guid(new byte[16]
		{
			68,
			18,
			228,
			249,
			102,
			131,
			87,
			73,
			153,
			103,
			246,
			65,
			55,
			48,
			2,
			183
		});
		m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
		m_ConnectionPoint = (UCOMIConnectionPoint)pCP;
		m_aEventSinkHelpers = new ArrayList();
	}

	/// <summary>
	/// Subscribes the handler through a new helper. The lock covers Init, Advise and the list
	/// update as one step.
	/// </summary>
	public void add_OnRequestPreviewObject(IGUIPreviewEvents_OnRequestPreviewObjectEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			IGUIPreviewEvents_SinkHelper tmp = new IGUIPreviewEvents_SinkHelper();
			int pdWCookie = 0;
			m_ConnectionPoint.Advise(tmp, out pdWCookie);
			((IGUIPreviewEvents_SinkHelper)tmp).m_dwCookie = pdWCookie;
			((IGUIPreviewEvents_SinkHelper)tmp).m_OnRequestPreviewObjectDelegate = handler;
			m_aEventSinkHelpers.Add(tmp);
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	/// <summary>
	/// Removes the first helper whose OnRequestPreviewObject delegate equals handler. Repeated
	/// calls for a handler that is already gone do nothing.
	/// </summary>
	public void remove_OnRequestPreviewObject(IGUIPreviewEvents_OnRequestPreviewObjectEventHandler handler)
	{
		Monitor.Enter(this);
		try
		{
			int count = m_aEventSinkHelpers == null ? 0 : m_aEventSinkHelpers.Count;
			int num = 0;
			if (num < count)
			{
				do
				{
					IGUIPreviewEvents_SinkHelper iGUIPreviewEvents_SinkHelper = (IGUIPreviewEvents_SinkHelper)m_aEventSinkHelpers[num];
					if (((IGUIPreviewEvents_SinkHelper)iGUIPreviewEvents_SinkHelper).m_OnRequestPreviewObjectDelegate != null && (((IGUIPreviewEvents_SinkHelper)iGUIPreviewEvents_SinkHelper).m_OnRequestPreviewObjectDelegate.Equals(handler) ? 1u : 0u) != 0)
					{
						m_aEventSinkHelpers.RemoveAt(num);
						m_ConnectionPoint.Unadvise(((IGUIPreviewEvents_SinkHelper)iGUIPreviewEvents_SinkHelper).m_dwCookie);
						if (count > 1)
						{
							break;
						}
						// Last helper removed, so the connection point is released and both fields
						// are cleared for a later Init.
						Marshal.ReleaseComObject(m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
					num++;
				}
				while (num < count);
			}
		}
		finally
		{
			Monitor.Exit(this);
		}
	}

	public IGUIPreviewEvents_EventProvider(object pContainer)
	{
		m_ConnectionPointContainer = (UCOMIConnectionPointContainer)pContainer;
	}

	/// <summary>
	/// Runs Cleanup, then suppresses finalization.
	/// </summary>
	public void Dispose()
	{
		Cleanup();
		GC.SuppressFinalize(this);
	}
}
