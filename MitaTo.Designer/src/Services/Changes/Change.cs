/*
 * Change is a one-shot apply/reverse state machine for undoable edits, with reflection helpers
 * that subclasses use to find properties and methods by name. ObjectChange adds a target object.
 * CollectionChange resolves a named property on that target once at construction and reads the
 * collection through it each time it is asked. Apply must come before Reverse, and the two then
 * alternate. Once a caught SystemException is recorded, the change refuses any further Apply or
 * Reverse.
 */
using System;
using System.Reflection;
using Belvefen.Drawing;

namespace MitaTo.Designer.Services.Changes
{
	/// <summary>
	/// A Change created by the Recorder service and placed on the undo stack to implement undoable Recorder operations.
	/// </summary>
	public abstract class Change : IDisposable
	{
		private PictureDesigner designer;
		private bool initialized;
		private bool reversed;
		private System.SystemException exception;

		/// <summary>
		/// The same public instance flags serve both the property and the method lookups.
		/// </summary>
		private static BindingFlags bindingFlags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty;

		protected abstract void ApplyCore();
		protected abstract void ReverseCore();

		protected static PropertyInfo FindProperty(object target, String propertyName)
		{
			Type type = target.GetType();
			// No match, or several matches such as overloaded indexers sharing one name, yields
			// null rather than an arbitrary pick.
			MemberInfo[] membersInfos = type.FindMembers(MemberTypes.Property, bindingFlags, Type.FilterName, propertyName);
			if (membersInfos == null || membersInfos.Length != 1)
				return null;
			PropertyInfo propertyInfo = membersInfos[0] as PropertyInfo;
			if (propertyInfo == null)
				return null;
			else
				return propertyInfo;
		}

		protected static MethodInfo FindMethod(object target, String methodName)
		{
			// Takes the first method with that name in reflection order, whatever its parameters.
			MethodInfo[] methodInfos = FindMethods(target, methodName);
			if (methodInfos == null || methodInfos.Length == 0)
				return null;
			return methodInfos[0];
		}

		protected static MethodInfo FindMethod(object target, String methodName, Type[] parameterTypes)
		{
			Check.ArgumentNotNull(parameterTypes, "parameterTypes");
			MethodInfo[] methodInfos = FindMethods(target, methodName);
			if (methodInfos == null)
				return null;
			foreach (MethodInfo methodInfo in methodInfos)
			{
				ParameterInfo[] paramInfos = methodInfo.GetParameters();
				if (paramInfos.Length != parameterTypes.Length)
					continue; // wrong # of parameters
				bool paramsMatch = true;
				for (int i = 0; i < paramInfos.Length; i++)
				{
					// A null argument type matches any reference type or Nullable parameter but
					// not a plain value type; otherwise the parameter must accept the runtime
					// type, so a string argument fits an object parameter, while null fails for
					// int and fits int?.
					if (parameterTypes[i] == null
						? (paramInfos[i].ParameterType.IsValueType && Nullable.GetUnderlyingType(paramInfos[i].ParameterType) == null)
						: !paramInfos[i].ParameterType.IsAssignableFrom(parameterTypes[i]))
					{
						paramsMatch = false;
						break;
					}
				}
				// The first overload in reflection order whose parameters all match wins; there is
				// no ranking of closer matches.
				if (paramsMatch)
					return methodInfo;
			}
			return null;
		}

		private static MethodInfo[] FindMethods(object target, String methodName)
		{
			Check.ArgumentNotNull(target, "target");
			Check.Argument(methodName != null && methodName != "", "methodName");
			Type type = target.GetType();
			MemberInfo[] memberInfos = type.FindMembers(MemberTypes.Method, bindingFlags, Type.FilterName, methodName);
			if (memberInfos == null)
				return null;
			MethodInfo[] methodInfos = new MethodInfo[memberInfos.Length];
			// The copy casts each MemberInfo to MethodInfo, which holds because the lookup was
			// filtered to MemberTypes.Method.
			Array.Copy(memberInfos, methodInfos, memberInfos.Length);
			return methodInfos;
		}

		protected static object InvokeMethod(object target, String methodName, params object[] parameters)
		{
			MethodInfo methodInfo;
			if (parameters == null || parameters.Length == 0)
				methodInfo = FindMethod(target, methodName);
			else
			{
				Type[] types = new Type[parameters.Length];
				for (int i = 0; i < parameters.Length; i++)
					types[i] = parameters[i] == null ? null : parameters[i].GetType();
				methodInfo = FindMethod(target, methodName, types);
			}

			Check.Argument(methodInfo != null, "methodName", "No method found matching: " + methodName);

			return methodInfo.Invoke(target, parameters);
		}

		protected Change() : base()
		{
			// Starting reversed lets the first Apply pass its check, while initialized stays false
			// so Reverse is refused until an Apply succeeds.
			this.reversed = true;
		}

		protected Change(PictureDesigner designer) : this()
		{
			Check.ArgumentNotNull(designer, "designer");
			this.designer = designer;
		}

		public virtual void Dispose()
		{
			this.designer = null;
		}

		public PictureDesigner Designer
		{
			get {return this.designer;}
		}

		/// <summary>
		/// True if this change has been applied at least once.
		/// </summary>
		public bool Initialized
		{
			get {return this.initialized;}
		}

		public bool Reversed
		{
			get {return this.reversed;}
		}

		public SystemException Exception
		{
			get {return this.exception;}
		}

		internal SystemException Apply(bool catchExceptions)
		{
			Check.Operation(this.exception == null,
			                "Change threw an exception in the past.");
			Check.Operation(this.reversed,
			                "Change is already applied.");

			// Redo passes true so a failing change is recorded and logged while the rest still
			// run; ApplyChange passes false so the exception reaches its caller and nothing is
			// recorded.
			if (catchExceptions)
			{
				try
				{
					this.ApplyCore();
				}
				catch (SystemException se)
				{
					// The flags are left untouched, so the change still counts as reversed, and
					// the stored exception blocks it from then on.
					this.exception = se;
					return se;
				}
			}
			else
				this.ApplyCore();

			// The state flips only after ApplyCore returns normally.
			this.reversed = false;
			this.initialized = true;
			return null;
		}

		internal SystemException Reverse()
		{
			Check.Operation(this.exception == null,
			                "Change threw an exception in the past.");
			Check.Operation(Initialized,
			                "Change cannot be reversed before being applied.");
			Check.Operation(!this.reversed,
			                "Change is already reversed.");

			try
			{
				ReverseCore();
			}
			catch (SystemException se)
			{
				// On failure reversed stays false and the recorded exception freezes the change.
				this.exception = se;
				return se;
			}

			this.reversed = true;
			return null;
		}

		public override String ToString()
		{
			// Subclasses extend Description, giving output such as "{ElementAddition Reversed=True
			// Target=...}".
			return "{" + Description + "}";
		}

		protected virtual String Description
		{
			get {return this.GetType().Name + " Reversed=" + Reversed;}
		}
	}

	/// <summary>
	/// A ObjectChange is an undoable change to part of the user's object model (such as an Element or List).
	/// </summary>
	public abstract class ObjectChange : Change
	{
		private Object target;

		protected ObjectChange(Object target) : base()
		{
			Check.ArgumentNotNull(target, "target");
			this.target = target;
		}

		protected ObjectChange(PictureDesigner designer, Object target) : base(designer)
		{
			Check.ArgumentNotNull(target, "target");
			this.target = target;
		}

		public override void Dispose()
		{
			base.Dispose();
			// After disposal Target is null and TargetDescription reports "null".
			this.target = null;
		}

		public object Target
		{
			get {return this.target;}
		}

		protected override String Description
		{
			get {return base.Description + " Target=" + TargetDescription;}
		}

		protected virtual String TargetDescription
		{
			get
			{
				if (this.target == null)
					return "null";
				return this.target.ToString();
			}
		}
	}


	/// <summary>
	/// An CollectionChange represents an undoable change to a list such as an GraphicList, or any .NET IList.
	/// The list is found as the property named collectionName on collectionParent (e.g. "Elements" for an Element list).
	/// </summary>
	public abstract class CollectionChange : ObjectChange
	{
		private readonly String collectionName;
		private readonly PropertyInfo property;

		protected CollectionChange(object collectionParent, String collectionName) : base(collectionParent)
		{
			Check.Argument(collectionName != null && collectionName != "", "collectionName");
			this.collectionName = collectionName;
			// The property is resolved once here, so a name that matches no single public property
			// fails at construction rather than on first use.
			this.property = FindProperty(collectionParent, collectionName);
			Check.Argument(this.property != null, "collectionName", "Could not find matching property named: " + collectionName);
		}

		public String CollectionName
		{
			get {return this.collectionName;}
		}

		protected object Collection
		{
			// The value is read on every access, so the current list object held by the target is
			// used.
			get {return this.property.GetValue(Target, null);}
		}

		protected override String Description
		{
			get {return base.Description + " CollectionName=" + collectionName;}
		}
	}
}
