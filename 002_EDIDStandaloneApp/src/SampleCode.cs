using System.Linq;
using System.Threading;
using EDIDEmulator;

namespace EDID_Standalone_App
{
    /// <summary>
    /// Sample sequence; every step is followed by a fixed 500 ms pause, so a full run blocks the
    /// calling thread for about 6 seconds (12 steps).
    /// </summary>
    class SampleCode
    {
        //Performing link training or generating stream of link training patterns from source side
        public void Set_FRL_Mode(EDIDEngine engine)
        {
            engine.InitializeTestEngine(false);
            Thread.Sleep(500);

            engine.SetToSourceTestingMode();
            Thread.Sleep(500);

            engine.Set_FLT_No_Timeout(true);
            Thread.Sleep(500);

            engine.Set_FLT_Ready(true);
            Thread.Sleep(500);

            engine.Set_FRL_Start(false);
            Thread.Sleep(500);

            engine.Set_Ln1_Ln0_LTP_req(LinkTrainingPattern.LTP5, LinkTrainingPattern.LTP6);
            Thread.Sleep(500);

            engine.Set_Ln3_Ln2_LTP_req(LinkTrainingPattern.LTP7, LinkTrainingPattern.LTP8);
            Thread.Sleep(500);

            engine.Set_FLT_Update(true);
            Thread.Sleep(500);

            // Per-lane requests are cleared to LTP_0 only after the update flag is raised with
            // patterns 5 to 8.
            engine.Set_Ln1_Ln0_LTP_req(LinkTrainingPattern.NoLTP, LinkTrainingPattern.NoLTP);
            Thread.Sleep(500);

            engine.Set_Ln3_Ln2_LTP_req(LinkTrainingPattern.NoLTP, LinkTrainingPattern.NoLTP);
            Thread.Sleep(500);

            engine.Set_FLT_Update(false);
            Thread.Sleep(500);

            // FRL start is held false earlier and only raised as the last step.
            engine.Set_FRL_Start(true);
            Thread.Sleep(500);
        }
    }
}
