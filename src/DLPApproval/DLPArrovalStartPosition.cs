namespace NSEC.OneDLP.Views.DLPApproval
{
    /// <summary>Where the approval window opens.</summary>
    public enum DLPArrovalStartPosition
    {
        CenterScreen,
        CenterParent
    }
}
