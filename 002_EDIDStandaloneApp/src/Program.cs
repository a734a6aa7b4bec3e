using System;
using EDIDEmulator;

namespace EDID_Standalone_App
{
    internal class Program
    {
        /// <summary>
        /// Entry point: creates the engine over the attached board and runs the sample sequence once.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            EDIDEngine engine = new EDIDEngine();
            new SampleCode().Set_FRL_Mode(engine);
        }
    }
}
