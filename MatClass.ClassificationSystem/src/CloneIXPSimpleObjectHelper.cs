/*
 * Deep-copies XPO objects from one session into another. Every overload funnels into the
 * three-argument Clone. clonedObjects maps each source object to its copy for the life of the
 * helper instance. Shared references and cycles therefore resolve to one target object, and
 * cloning the same source twice through one helper returns the first copy. With synchronize set,
 * an object already present in the target under the same key is reused and overwritten instead of
 * a new one being created.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Imaging;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
namespace MatClass.ClassificationSystem
{
    public class CloneIXPSimpleObjectHelper
    {
        /// <summary>
        /// Source-to-target map shared by all Clone calls on this instance; keyed by the source
        /// object reference.
        /// </summary>
        Dictionary<object, object> clonedObjects;
        Session sourceSession;
        Session targetSession;
        public CloneIXPSimpleObjectHelper(Session source, Session target)
        {
            clonedObjects = new Dictionary<object, object>();
            sourceSession = source;
            targetSession = target;
        }
        public T Clone<T>(T source) where T : IXPSimpleObject
        {
            // Delegates to the generic overload taking a session, with synchronize false.
            return Clone<T>(source, targetSession, false);
        }
        public T Clone<T>(T source, bool synchronize) where T : IXPSimpleObject
        {
            return (T)Clone((IXPSimpleObject)source, targetSession, synchronize);
        }
        public object Clone(IXPSimpleObject source)
        {
            return Clone(source, targetSession, false);
        }

        public object Clone(IXPSimpleObject source, bool synchronize)
        {
            return Clone(source, targetSession, synchronize);
        }

        public T Clone<T>(T source, Session targetSession, bool synchronize) where T : IXPSimpleObject
        {
            return (T)Clone((IXPSimpleObject)source, targetSession, synchronize);
        }

        /// <summary>
        /// Clone("some IXPSimpleObject", "target Session"[, "synchronize"])
        /// </summary>
        public object Clone(IXPSimpleObject source, Session targetSession, bool synchronize)
        {
            if (source == null) return null;
            // Checked before anything is created, so a source met again during recursion returns
            // its existing copy instead of recursing forever.
            if (clonedObjects.ContainsKey(source))
                return clonedObjects[source];

            // Metadata is taken from the target session's dictionary, so the members copied are
            // those known there.
            XPClassInfo ci = targetSession.GetClassInfo(source.GetType());
            object target = null;

            // With synchronize, the source's key is looked up in the target session; a miss falls
            // through to creating a new object.
            if (synchronize)
                target = targetSession.GetObjectByKey(ci, source.Session.GetKeyValue(source));

            if (target == null)
                target = ci.CreateNewObject(targetSession);
            // The target is registered before members are copied, so a back-reference reached
            // during recursion finds it in the map.
            clonedObjects.Add(source, target);
            //Members
            foreach (XPMemberInfo mi in ci.PersistentProperties)
            {
                // Service fields and the key are skipped, so the target keeps its own identity and
                // bookkeeping values.
                if (mi is DevExpress.Xpo.Metadata.Helpers.ServiceField)
                    continue;
                if (mi.IsKey)
                    continue;
                object val;
                // Reference members: without synchronize, a value the target already has is kept;
                // otherwise, or when it is empty, the referenced source object is cloned
                // recursively.
                if (mi.ReferenceType != null)
                {
                    var existingValue = mi.GetValue(target);
                    if (existingValue != null && !synchronize)
                        val = existingValue;
                    else
                        val = Clone((IXPSimpleObject)mi.GetValue(source), targetSession, synchronize);
                }
                else
                    val = mi.GetValue(source);
                mi.SetValue(target, val);
            }
            //Associated collections
            foreach (XPMemberInfo mi in ci.CollectionProperties)
            {
                // Only aggregated collections are copied element by element; other collection
                // members are not touched here.
                if (mi.HasAttribute(typeof(AggregatedAttribute)))
                {
                    var targetCollection = (XPBaseCollection)mi.GetValue(target);
                    var sourceCollection = (XPBaseCollection)mi.GetValue(source);
                    // Enumeration runs over an ArrayList snapshot of the source collection rather
                    // than the live collection.
                    foreach (IXPSimpleObject o in new System.Collections.ArrayList(sourceCollection))
                    {
                        // BaseAdd appends each cloned element, which is either a new copy or one
                        // already in the map.
                        targetCollection.BaseAdd(Clone(o, targetSession, synchronize));
                    }
                }
            }
            return target;
        }
    }
}
