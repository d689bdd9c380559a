namespace RenraNix.DataAnalytics
{
    /// <summary>
    /// A usage event of the analytics service, which is not part of this suite: events are created and
    /// sent nowhere. The preloader creates one so that the library loads up front.
    /// </summary>
    public class TelemetryEvent
    {
        private TelemetryEvent()
        {
        }

        public static TelemetryEvent Create(string name, string source, int count)
        {
            return new TelemetryEvent();
        }
    }
}
