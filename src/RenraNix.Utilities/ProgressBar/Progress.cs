namespace RenraNix.ProgressBar
{
    /// <summary>
    /// State the product's progress display reads.
    /// </summary>
    public class Progress
    {
        public static bool IsCancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            IsCancelButtonVisible = false;
        }
    }
}
