using System;

namespace TALDANO.Utils.Attributes
{
    /// <summary>
    /// Class property attribute used to tell that the class should be added to the system
    /// IoC as an injected class
    /// </summary>
    [AttributeUsage(validOn: System.AttributeTargets.Property)]
    public class InjectedPropertyAttribute : Attribute
    {
        /// <summary>
        /// Default constructor for the InjectedPropertyAttribute
        /// </summary>
        public InjectedPropertyAttribute()
        { }
    }
}
