namespace sytedor
{
    using System;

    /// <summary>
    /// Entry point; the process runs as long as the start-up window stays open.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Main thread is a single-threaded apartment, as Windows Forms expects.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.Run(new FrmInicio());
        }
    }
}
