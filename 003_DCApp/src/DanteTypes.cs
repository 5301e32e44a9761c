namespace DCApp
{
    public partial class DanteForm
    {
        /// <summary>
        /// Redundancy mode of a Dante device: the value DT_DEV_INFO.iflag carries and
        /// DT_SetRedundant takes.
        /// </summary>
        public enum DanteMode
        {
            Switched = 0,
            Redundant = 1,
        }

        /// <summary>
        /// A control update posted to the form's thread.
        /// </summary>
        private delegate void ControlDelegate();
    }

    /// <summary>
    /// Receive latency in microseconds, as DT_DEV_INFO.rx_latency carries it.
    /// </summary>
    public enum Latency
    {
        Latency250 = 250,
        Latency500 = 500,
        Latency1000 = 1000,
        Latency2000 = 2000,
        Latency5000 = 5000,
    }

    /// <summary>
    /// Refills the form from DanteDevices on the form's thread.
    /// </summary>
    public delegate void SetControlDataDelegate();
}
