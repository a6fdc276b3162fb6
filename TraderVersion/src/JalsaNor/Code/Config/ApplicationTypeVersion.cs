namespace JalsaNor.Code.Config
{
    /// <summary>
    /// Which client is running. The login centre is told "LITE" for the lite version and "FULL"
    /// otherwise.
    /// </summary>
    public enum ApplicationTypeVersion
    {
        MAIN_APP,
        LITE_VERSION,
        Lite = LITE_VERSION
    }
}
