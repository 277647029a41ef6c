namespace Belvefen.Designer.Services.Changes 
{
	using System;
	using System.Drawing.Drawing2D;
	using System.Reflection;
	using Belvefen.Drawing;

    /// <summary>
    /// Represents a change in picture state. A Change object can be applied
    /// and reversed to revert back and apply again to and from different
    /// states. The Dispose method must be called by the Recorded if the
    /// Change is to be removed from the Recorder.
    /// </summary>
    public abstract class Change : IDisposable
    {
        /// <summary>
        /// Public instance members only, so private or static members are never found by name.
        /// </summary>
        private static BindingFlags bindingFlags =
            BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty;

        private PictureDesigner designer;
        private bool initialized;
        private bool reversed;
        private SystemException exception;

        /// <summary>
        /// Implemented by the subclass to perform the real work of applying
        /// the change to the underlying picture state
        /// </summary>
        protected abstract void ApplyCore();

        /// <summary>
        /// Implemented by the subclass to perform the real work of reversing
        /// the change to truly revert its state to before applying it.
        /// </summary>
        protected abstract void ReverseCore();

        protected static PropertyInfo FindProperty(object target, string propertyName)
        {
            Type targetType = target.GetType();
            MemberInfo[] infoArray = targetType.FindMembers(
                MemberTypes.Property, bindingFlags, Type.FilterName, propertyName);
            // A name that matches none or several properties returns null instead of picking one.
            if (infoArray == null || infoArray.Length != 1) 
                return null;

            PropertyInfo info = infoArray[0] as PropertyInfo;
            return info == null ? null : info;
        }

        protected static MethodInfo FindMethod(object target, string methodName)
        {
            MethodInfo[] infoArray = FindMethods(target, methodName);
            // Takes the first match by name whatever its parameters; use the typed overload when
            // overloads exist.
            return infoArray == null || infoArray.Length == 0 ? null : infoArray[0];
        }
        
        protected static MethodInfo FindMethod(object target, string methodName, Type[] parameterTypes)
        {
            Check.ArgumentNotNull(parameterTypes, "parameterTypes");

            MethodInfo[] infoArray = FindMethods(target, methodName);
            if (infoArray == null)
                return null;

            foreach (MethodInfo methodInfo in infoArray)
            {
                ParameterInfo[] paramInfoArray = methodInfo.GetParameters();
                if (paramInfoArray.Length != parameterTypes.Length)
                    continue;
                bool foundSignatureMatch = true;
                for (int i = 0; i < paramInfoArray.Length; i++)
                {
                    // A declared parameter matches when the supplied type is assignable to it, so
                    // a subclass argument still matches.
                    if (! paramInfoArray[i].ParameterType.IsAssignableFrom(parameterTypes[i]))
                    {
                        foundSignatureMatch = false;
                        break;
                    }
                }
                if (foundSignatureMatch)
                    return methodInfo;
            }

            return null;
        }

        private static MethodInfo[] FindMethods(object target, string methodName)
        {
            Check.ArgumentNotNull(target, "target");
            Check.Argument(methodName != null && methodName != "", "methodName");
            Type targetType = target.GetType();

            MemberInfo[] infoArray = targetType.FindMembers(
                MemberTypes.Method, bindingFlags, Type.FilterName, methodName);
            if (infoArray == null) 
                return null;

            MethodInfo[] array = new MethodInfo[infoArray.Length];
            Array.Copy(infoArray, array, infoArray.Length);
            return array;
        }

        protected static object InvokeMethod(
            object target, string methodName, params object[] parameters)
        {
            MethodInfo methodInfo;
            if (parameters == null || parameters.Length == 0) 
            {
                methodInfo = FindMethod(target, methodName);
            }
            else 
            {
                Type[] parameterTypes = new Type[parameters.Length];
                for (int i = 0; i < parameters.Length; i++) 
                    parameterTypes[i] = parameters[i].GetType();
                methodInfo = FindMethod(target, methodName, parameterTypes);
            }

            Check.Argument(methodInfo != null, "methodName", 
                "No method found matching: " + methodName);

            return methodInfo.Invoke(target, parameters);
        }

        protected Change()
        {
            // for the first ApplyChange this value must be true
            this.reversed = true;
        }

        protected Change(PictureDesigner designer) : this()
        {
            Check.ArgumentNotNull(designer, "designer");
            this.designer = designer;
        }

        /// <summary>
        /// Release any objects here that are being held onto by the Change
        /// </summary>
        public virtual void Dispose()
        {
            this.designer = null;
        }

        public PictureDesigner Designer
        {
            get { return this.designer; }
        }

        public bool Initialized
        {
            get { return this.initialized; }
        }

        public bool Reversed
        {
            get { return this.reversed; }
        }

        public SystemException Exception
        {
            get { return this.exception; }
        }

        internal SystemException Apply(bool catchExceptions)
        {
            Check.Operation(this.exception == null,
                "Change threw an exception in the past.");
            // Apply is allowed only from the reversed state; applying twice in a row throws.
            Check.Operation(this.reversed, "Change is already applied.");

            if (catchExceptions)
            {
                try
                {
                    ApplyCore();
                }
                catch (SystemException exception)
                {
                    this.exception = exception;
                    // Only SystemException is caught and stored; it marks the change as failed so
                    // it is never applied or reversed again.
                    return exception;   // we dont want to catch all here
                }
            }
            else
                ApplyCore();

            // Reached only when ApplyCore succeeds, so a failed change stays reversed and
            // uninitialized.
            this.reversed = false;
            this.initialized = true;
            return null;
        }

        internal SystemException Reverse()
        {
            Check.Operation(this.exception == null,
                "Change threw an exception in the past.");
            // A change that never applied cannot be reversed.
            Check.Operation(Initialized, "Change cannot be reversed before being applied.");
            Check.Operation(! this.reversed, "Change is already reversed.");

            try
            {
                ReverseCore();
            }
            catch (SystemException exception)
            {
                this.exception = exception;
                return exception; // we dont want to catch all here
            }

            this.reversed = true;
            return null;
        }

        public override string ToString()
        {
            return "{" + this.Description + "}";
        }

        protected virtual string Description
        {
            get { return this.GetType().Name + " Reversed=" + this.Reversed; }
        }
    }

    /// <summary>
    /// A Change that involves a target that need not be an Element.
    /// The target can be a non-Element PictureDesigner service or
    /// some other object that is part of the Picture but not Elements.
    /// </summary>
    public abstract class ObjectChange : Change
    {
        private object target;

        protected ObjectChange(object target)
        {
            Check.ArgumentNotNull(target, "target");
            this.target = target;
        }

        protected ObjectChange(PictureDesigner designer, object target) : base(designer)
        {
            Check.ArgumentNotNull(target, "target");
            this.target = target;
        }
        
        public override void Dispose()
        {
            base.Dispose();
            this.target = null;
        }

        public object Target
        {
            get { return this.target; }
        }

        protected override string Description
        {
            get
            {
                return base.Description + " Target=" + this.TargetDescription;
            }
        }

        protected virtual string TargetDescription
        {
            get
            {
                return (this.target == null ? "null" : this.target.ToString());
            }
        }
    }

    /// <summary>
    /// A Change that takes an Element as its target. 
    /// </summary>
    public abstract class ElementChange : ObjectChange
    {
        protected ElementChange(PictureDesigner designer, Element target) : base(designer, target) {}

        public override void Dispose()
        {
            // Only a target that has left the designer's content is disposed; an Element still in
            // the picture stays live. The target is null after a previous Dispose, so disposing
            // twice does not touch the Element again.
            Element element = this.ElementTarget;
            while (element != null && element != this.Designer.Content)
                element = element.Parent;
            if (this.Target != null && element == null)
                this.ElementTarget.Dispose();
            base.Dispose();
        }

        public Element ElementTarget
        {
            get { return (Element) this.Target;}
        }

        protected override string TargetDescription
        {
            get 
            {
                return (this.ElementTarget == null ?
                    "null" : this.ElementTarget.Name);
            }
        }
    }

    public abstract class CompositeChildChange : ElementChange
    {
        private readonly Element child;

        public CompositeChildChange(PictureDesigner designer, Composite composite,
            Element child) : base(designer, composite)
        {
            Check.ArgumentNotNull(child, "child");
            Picture content = this.Designer.Content;
            // Only composites of the current picture, or the picture itself, may take child
            // changes.
            Check.Argument(
                composite == content || composite.PictureParent == content,
                "composite", "The composite or composite.PictureParent must be the Designer.Content.");
            this.child = child;
        }

        public Element Child
        {
            get { return this.child; }
        }

        protected Composite CompositeTarget
        {
            get { return this.Target as Composite; }
        }

        protected override string Description
        {
            get { return base.Description + " Child=" + this.child.Name; }
        }

        protected void AddNames()
        {
            this.Designer.NameProvider.AddNames(this.child);
        }

        protected void RemoveNames()
        {
            this.Designer.NameProvider.RemoveNames(this.child);
        }
    }
}
