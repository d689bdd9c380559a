namespace RenraNix.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A callback handed to the configuration tabs; the tabs only pass it on.
    /// </summary>
    public class WeakFunc<T>
    {
    }
}
