/*
 * Entry point: builds a SampleCode and runs its single interactive FRL setup sequence once.
 */
namespace EDID_API_Test
{
    using System;
    internal class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            SampleCode sampleCode = new SampleCode();
            sampleCode.Set_FRL_Mode();           
        }       
    }
}
