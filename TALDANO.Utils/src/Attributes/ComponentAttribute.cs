using System;

namespace TALDANO.Utils.Attributes
{
    /// <summary>
    /// Attribute to add to a class to assign a name and a guid to a component.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ComponentAttribute : Attribute
    {
        /// <summary>
        /// Gets or sets the component name
        /// </summary>
        public string ComponentName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the component unique id
        /// </summary>
        public Guid ComopnentGuid
        {
            get;
            set;
        }

        /// <summary>
        /// Constructor for this attribute
        /// </summary>
        /// <param name="name">Name to be defined for the component</param>
        /// <param name="guid">Guid (stringfied) to be defined for the component</param>
        public ComponentAttribute(string name, string guid)
        {
            // A null or malformed guid string throws here, so the error surfaces when the
            // attribute is read through reflection, not when the class compiles.
            ComopnentGuid = new Guid(guid);
            ComponentName = name;
        }
    }
}
