namespace RenraNix.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// An item of the modeless help window; only its creation is used. Created once by the preloader so that its library loads up front.
    /// </summary>
    public class HelpItem
    {
    }
}
