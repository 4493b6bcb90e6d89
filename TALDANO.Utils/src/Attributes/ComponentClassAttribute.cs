using System;

namespace TALDANO.Utils.Attributes
{
    /// <summary>
    /// Attribute to add to a class that defines a component
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ComponentClassAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets the component class for the component
        /// </summary>
        private Type componentType;
        public Type ComponentType
        {
            get { return componentType; }
            set
            {
                componentType = value;
            }
        }

        /// <summary>
        /// Constructor for this class
        /// </summary>
        /// <param name="component">Type for the component class</param>
        public ComponentClassAttribute(Type component)
        {
            // No null check: a null type is stored as given, so readers of ComponentType must
            // handle null.
            componentType = component;
        }
    }
}
