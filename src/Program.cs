namespace sytedor
{
    using System;

    /// <summary>
    /// Entry point; the process runs as long as the start-up window stays open.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Main thread is multithreaded apartment, not STA as Windows Forms expects.
        /// </summary>
        [MTAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.Run(new FrmInicio());
        }
    }
}
