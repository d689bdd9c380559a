namespace RenraNix.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// The tree list view's text-changed behaviour; only its creation is used. Created once by the preloader so that its library loads up front.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
