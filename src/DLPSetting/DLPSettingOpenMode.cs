namespace NSEC.OneDLP.Views.DLPSetting
{
    /// <summary>The tab the encryption settings open on: the general one, or the approval workflows.</summary>
    public enum DLPSettingOpenMode
    {
        Default,
        ProcessOpen
    }
}
