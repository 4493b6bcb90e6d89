namespace Common.Enums
{
    /// <summary>
    /// Status of a user's mobile ID card (mLegitymacja); Ready and Invalidated keep the codes 3 and 4
    /// that the app's own status uses.
    /// </summary>
    public enum MLegStatusUzytk
    {
        New = 0,
        MLegConfirmed = 1,
        ConfirmedByUser = 2,
        Ready = 3,
        Invalidated = 4,
        Active = 5,
        Revoked = 6
    }
}
