namespace TALDANO.Utils.Attributes
{
    /// <summary>
    /// How an injected class is registered in the IoC container.
    /// </summary>
    public enum IoCRegisterKind
    {
        /// <summary>
        /// A new instance for every dependency.
        /// </summary>
        InstancePerDependency
    }
}
