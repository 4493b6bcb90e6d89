namespace Abp.Runtime.Validation
{
    /// <summary>
    /// Used to normalize object after constructed.
    /// </summary>
    public interface IShouldNormalize
    {
        /// <summary>
        /// Normalizes this object.
        /// </summary>
        void Normalize();
    }
}
