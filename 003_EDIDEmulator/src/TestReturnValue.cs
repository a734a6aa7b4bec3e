/*
 * Holds the outcome of one test step as public fields: test and step names, a TestResult and a
 * text description.
 */
using System.Windows.Forms;

namespace EDIDEmulator
{
    public class TestReturnValue
    {
        public string TestName;
        public TestResult Result;
        public string TestStepName;
        public string ResultDesciption;

        public TestReturnValue(string testName, TestResult result, string description, string stepName)
        {
            TestName = testName;
            Result = result;
            ResultDesciption = description;
            TestStepName = stepName;
        }

        /// <summary>
        /// Leaves TestName and TestStepName null.
        /// </summary>
        public TestReturnValue(TestResult result, string description)
        {
            Result = result;
            ResultDesciption = description;
        }
    }
}
