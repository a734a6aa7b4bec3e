/*
 * Drives an EDIDEmulator.EDIDEngine through an interactive console sequence that ends with
 * FRL_start set on a device in sink mode. The constructor creates the engine. Set_FRL_Mode then
 * initializes it, checks the connection and switches to source testing mode. It writes the sink
 * version and the FLT flags, then performs the FRL_start, LTP request and FLT_update steps in a
 * fixed order. Each write is followed by a 500 ms sleep, then a console message and a pause for
 * input when the write reports success, and most writes are then read back and printed.
 */
namespace EDID_API_Test
{
    using System;
    using System.Threading;

    public class SampleCode
    {
        /// <summary>
        /// The single engine used for every write and readback in this class; created once per
        /// SampleCode.
        /// </summary>
        private EDIDEmulator.EDIDEngine m_EdidEngine = null;

        /// <summary>
        /// The engine exists from construction on, so Set_FRL_Mode uses it without a null check;
        /// the false argument is passed through as given.
        /// </summary>
        public SampleCode()
        {
            this.m_EdidEngine = new EDIDEmulator.EDIDEngine(false);            
        }
        /// <summary>
        /// Runs the whole sequence once, top to bottom; the only early exit is when ConnectStatus
        /// reports no connection, before any mode or register write.
        /// </summary>
        public void Set_FRL_Mode()
        {
            // ret holds only the latest write's result and is overwritten at each step; it decides
            // whether the message and pause appear, never whether later steps run.
            bool ret = false;

            //Initialize the test engine
            ret = this.m_EdidEngine.InitializeTestEngine(false);
            Thread.Sleep(500);
            // A failed initialization only skips this message; the connection check below still
            // decides whether the method continues.
            if (ret == true)
            {
                Console.WriteLine("Initializing the test engin..");
            }

            //Call Connect Status to check already connected or not
            if (this.m_EdidEngine.ConnectStatus() == true)
            {
                Console.WriteLine("Connected");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
            }
            else
            {
                Console.WriteLine("Not - Connected");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
                // Without a connection the method stops here, after the user has entered a line.
                return;
            }

            //Set source to testing mode
            this.m_EdidEngine.SetToSourceTestingMode();
            // Source testing mode is set before any register write; its result is not checked, and
            // the messages below print regardless.
            Thread.Sleep(500);
            Console.WriteLine("Source Testing Mode - Deviceis in Sink mode");
            Console.WriteLine("..........");
            Console.WriteLine("Press any key for next command");
            Console.ReadLine();

            //Set the sink version
            ret = this.m_EdidEngine.Set_SinkVersion();
            // Set_SinkVersion takes no argument, so the value written is chosen inside the engine;
            // unlike the flag writes it is not read back.
            Thread.Sleep(500);
            if (ret == true)
            {
                Console.WriteLine("sink Version (0x01 = 1) ");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
            }

            //0x35[5]  FLT_no_timeout flag
            ret = this.m_EdidEngine.Set_FLT_No_Timeout(true);
            Thread.Sleep(500);
            if (ret == true)
            {
                Console.WriteLine("Set FLT No Timeout - FLT_no_timeout (0x35 = 1) ");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
            }
            // This readback prints even when the write returned false, because only the message
            // and pause sit inside the if; the same holds for every Get below.
            Console.WriteLine("Get FLT No Timeout " + this.m_EdidEngine.Get_FLT_No_Timeout());


            //0x40[6]  FLT_ready flag
            ret = this.m_EdidEngine.Set_FLT_Ready(true);
            Thread.Sleep(500);
            if (ret == true)
            {
                Console.WriteLine("Set FLT Ready - FLT_Ready (0x40 = 40)");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
            }
            Console.WriteLine("Get FLT Ready " + this.m_EdidEngine.Get_FLT_Ready());

            //Step(1)
            //On the sink mode, set default value of FRL_start = 0
            ret = this.m_EdidEngine.Set_FRL_Start(false);            
            // Step 1 clears FRL_start, so the final Set_FRL_Start(true) in this run is a change
            // from 0 to 1.
            Thread.Sleep(500);
            if (ret == true)
            {
                Console.WriteLine("Rest FRL Start - FRL_Start (0x10, Bit4 = 0)");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
            }
            Console.WriteLine("Get FRL Start " + this.m_EdidEngine.Get_FRL_Start());

            //Step(2)
            //0x41[7:0] Ln1_Ln0_LTP_req 
            //0x42[7:0] Ln3_Ln2_LTP_req            
            ret = this.m_EdidEngine.Set_Ln1_Ln0_LTP_req(EDIDEmulator.LinkTrainingPattern.LTP5, EDIDEmulator.LinkTrainingPattern.LTP6);
            // Both lane patterns go in one call, matching the shared register named in the comment
            // above; lanes 3 and 2 follow with LTP7 and LTP8.
            Thread.Sleep(500);
            if (ret == true)
            {
                Console.WriteLine("Set Link traning pattern on lane 1 and lane 0");
                Console.WriteLine("Ln(x)_LTP_req (0x41=56)");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
            }
            // Each lane is read back on its own, although both were written by one call.
            Console.WriteLine("Get Ln0 LTP req " + this.m_EdidEngine.Get_Ln0_LTP_req());
            Console.WriteLine("Get Ln1 LTP req " + this.m_EdidEngine.Get_Ln1_LTP_req());

            ret = this.m_EdidEngine.Set_Ln3_Ln2_LTP_req(EDIDEmulator.LinkTrainingPattern.LTP7, EDIDEmulator.LinkTrainingPattern.LTP8);
            Thread.Sleep(500);
            if (ret == true)
            {
                Console.WriteLine("Set Link traning pattern on lane 3 and lane 2");
                Console.WriteLine("Ln(x)_LTP_req (0x42=78)");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
            }
            Console.WriteLine("Get Ln2 LTP req " + this.m_EdidEngine.Get_Ln2_LTP_req());
            Console.WriteLine("Get Ln3 LTP req " + this.m_EdidEngine.Get_Ln3_LTP_req());

            //0x10[5]  FLT_update
            //Step(3)
            //Sink set FLT_update = 1
            ret = this.m_EdidEngine.Set_FLT_Update(true);            
            Thread.Sleep(500);
            if (ret == true)
            {
                // Step 3 sets FLT_update only after patterns for all four lanes have been
                // requested.
                Console.WriteLine("Update FLT - FLT_update = 1 (0x10 = 20)");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
            }
            Console.WriteLine("Get FLT Update " + this.m_EdidEngine.Get_FLT_Update());

            //Step(4)
            //Initialize the ltp = 0 on 0x42, 0x43
            //0x41[7:0] Ln1_Ln0_LTP_req 
            //0x42[7:0] Ln3_Ln2_LTP_req            
            ret = this.m_EdidEngine.Set_Ln1_Ln0_LTP_req(EDIDEmulator.LinkTrainingPattern.NoLTP, EDIDEmulator.LinkTrainingPattern.NoLTP);
            // Step 4 writes NoLTP to every lane, undoing the step 2 requests before FLT_update is
            // cleared.
            Thread.Sleep(500);
            if (ret == true)
            {
                Console.WriteLine("Set Link traning pattern on lane 1 and lane 0");
                Console.WriteLine("Ln(x)_LTP_req (0x41=00)");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
            }
            Console.WriteLine("Get Ln0 LTP req " + this.m_EdidEngine.Get_Ln0_LTP_req());
            Console.WriteLine("Get Ln1 LTP req " + this.m_EdidEngine.Get_Ln1_LTP_req());

            ret = this.m_EdidEngine.Set_Ln3_Ln2_LTP_req(EDIDEmulator.LinkTrainingPattern.NoLTP, EDIDEmulator.LinkTrainingPattern.NoLTP);
            Thread.Sleep(500);
            if (ret == true)
            {
                Console.WriteLine("Set Link traning pattern on lane 1 and lane 0");
                Console.WriteLine("Ln(x)_LTP_req (0x41=00)");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
            }
            Console.WriteLine("Get Ln2 LTP req " + this.m_EdidEngine.Get_Ln2_LTP_req());
            Console.WriteLine("Get Ln3 LTP req " + this.m_EdidEngine.Get_Ln3_LTP_req());

            //0x10[5]  FLT_update
            //Sink set FLT_update = 0
            ret = this.m_EdidEngine.Set_FLT_Update(false);            
            // FLT_update is cleared only after all four lanes hold NoLTP.
            Thread.Sleep(500);
            if (ret == true)
            {
                Console.WriteLine("Set FLT No TimeoutUpdate FLT - Sink clear FLT_update = 0");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
            }
            Console.WriteLine("Get FLT Update" + this.m_EdidEngine.Get_FLT_Update());
                     
            //0x10[4]  FRL_start                        
            ret = this.m_EdidEngine.Set_FRL_Start(true);
            // FRL_start is set as the last write, once FLT_update is back to 0.
            Thread.Sleep(500);
            if (ret == true)
            {
                Console.WriteLine("Start FRL - FRL_start = 1 (0x10 = 10)");
                Console.WriteLine("Press any key for next command");
                Console.ReadLine();
            }
            Console.WriteLine("Get FRL Start" + this.m_EdidEngine.Get_FRL_Start());

            // Printed whatever the last write returned; the final ReadLine keeps the console open
            // until a line is entered.
            Console.WriteLine("FLR Mode Started");
            Console.ReadLine();
        }
        
    }
}
