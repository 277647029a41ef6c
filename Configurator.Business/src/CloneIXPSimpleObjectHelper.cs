/*
 * Copies XPO persistent objects into a target session, following reference properties and
 * association collections recursively. Every overload ends in the Clone method that takes a
 * session and a synchronize flag. That method records each copy in a dictionary the helper keeps
 * across calls, so a source reached twice, including through a cycle, yields one target object.
 * With synchronize, an object already in the target with the same key is reused and overwritten;
 * otherwise a new object is created.
 */
using System.Collections.Generic;
using System.Collections;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Exceptions;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.Xpo.Metadata;
using System.ComponentModel;

namespace Configurator.Business
{
	/// <summary>
	/// Summary description for CloneIXPSimpleObjectHelper.
	/// </summary>
	[LicenseProviderAttribute(typeof(XtraLicenseProvider))]
	public class CloneIXPSimpleObjectHelper
	{
		/// <summary>
		/// Maps each source object to its copy for the life of this helper, so later Clone calls
		/// reuse earlier copies instead of creating duplicates.
		/// </summary>
		private Dictionary<object, object> clonedObjects;
		private Session sourceSession;
		private Session targetSession;

		public CloneIXPSimpleObjectHelper(Session source, Session target)
		{
			clonedObjects = new Dictionary<object, object>();
			sourceSession = source;
			targetSession = target;
		}
		public T Clone<T>(T source)
			where T : IXPSimpleObject
		{
			return Clone(source, targetSession, false);
		}
		public T Clone<T>(T source, bool synchronize)
			where T : IXPSimpleObject
		{
			return (T)Clone(source, targetSession, synchronize);
		}
		public object Clone(IXPSimpleObject source)
		{
			return Clone(source, targetSession, false);
		}
		public object Clone(IXPSimpleObject source, bool synchronize)
		{
			return Clone(source, targetSession, synchronize);
		}
		public T Clone<T>(T source, Session targetSession, bool synchronize)
			where T : IXPSimpleObject
		{
			return (T)Clone((IXPSimpleObject)source, targetSession, synchronize);
		}
		public object Clone(IXPSimpleObject source, Session targetSession, bool synchronize)
		{
			if (source == null)
				return null;

			if (clonedObjects.ContainsKey(source))
				return clonedObjects[source];

			XPClassInfo ci = targetSession.GetClassInfo(source.GetType());

			object res = null;
			if (synchronize)
				res = targetSession.GetObjectByKey(ci, source.Session.GetKeyValue(source));
			if (res == null)
				res = ci.CreateNewObject(targetSession);
			// The copy is registered before its members are copied, so a reference leading back to
			// this source returns the copy rather than recursing forever.
			clonedObjects.Add(source, res);
			object objToSet;
			foreach (XPMemberInfo mi in ci.PersistentProperties)
			{
				// Keys and service fields are not copied, so the target keeps its own identity.
				if (mi is ServiceField || mi.IsKey)
					continue;
				if (mi.ReferenceType != null)
				{
					object targetRef = mi.GetValue(res);
					// Without synchronize, a reference the target already holds is kept; otherwise
					// the referenced source object is cloned, or its earlier copy reused.
					if (targetRef != null && !synchronize)
						objToSet = targetRef;
					else
						objToSet = Clone((IXPSimpleObject)mi.GetValue(source), targetSession, synchronize);
				}
				else
				{
					objToSet = mi.GetValue(source);
				}
				mi.SetValue(res, objToSet);
			}
			foreach (XPMemberInfo ci2 in ci.CollectionProperties)
			{
				if (ci2.HasAttribute(typeof(AssociationAttribute)))
				{
					XPBaseCollection listTarget = (XPBaseCollection)ci2.GetValue(res);
					XPBaseCollection listSource = (XPBaseCollection)ci2.GetValue(source);
					// Iterates over a snapshot of the source collection, so the loop does not walk
					// the live list while the recursive clones run.
					foreach (IXPSimpleObject o in new System.Collections.ArrayList(listSource))
						listTarget.BaseAdd(Clone(o, targetSession, synchronize));
				}
			}
			return res;
		}
	}
}
