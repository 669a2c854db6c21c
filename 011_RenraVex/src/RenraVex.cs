/*
 * Runs a fixed set of sample scripts as NUnit tests, one test method per script. Each method
 * carries a SeSNUnitTest attribute holding a script path, calls SeSNUnitHelper.TestExecute with no
 * arguments and asserts on the integer it returns. The methods share no state, so nothing here
 * depends on the order in which they run.
 */
using SeSNUnit;
using NUnit.Framework;

namespace RenraVex
{
    /// <summary>
    /// NUnit finds the class through TestFixture, and because the class has no fields, no test can
    /// leave state behind for another.
    /// </summary>
    [TestFixture]
    public class RenraVex
    {
        #region TestAnalog_Paint
        /// <summary>
        /// The path is a verbatim string, so its backslashes stay literal, and %GARNELIN% is
        /// written in Windows environment-variable syntax and appears unexpanded in the string
        /// itself.
        /// </summary>
        [SeSNUnitTest(@"%GARNELIN%\Samples\Analog_Paint\Analog_Paint.sstest")]
        public void TestAnalog_Paint()
        {
            // TestExecute receives nothing from this method, so this call does not choose the
            // script; the only input that differs per test is the attribute above.
            int RetVal = SeSNUnitHelper.TestExecute();
            // Most tests here expect 0, and any other return value fails the test through NUnit's
            // assertion.
            Assert.AreEqual(0, RetVal);
        }
        #endregion

        #region TestCrossBrowser
        [SeSNUnitTest(@"%GARNELIN%\Samples\Cross Browser\CrossBrowser.sstest")]
        public void TestCrossBrowser()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            Assert.AreEqual(0, RetVal);
        }
        #endregion

        #region TestDLLHandlerManaged
        /// <summary>
        /// Folder and file names in these paths may contain spaces and hyphens, and they sit inside
        /// one quoted string.
        /// </summary>
        [SeSNUnitTest(@"%GARNELIN%\Samples\DLL Handler - Managed\DLL Handler - Managed.sstest")]
        public void TestDLLHandlerManaged()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            // This test expects 1 rather than 0, as do the MSExcel, MSWord and Reporting tests, so
            // editing the expected value changes which script result counts as a pass.
            Assert.AreEqual(1, RetVal);
        }
        #endregion

        #region TestDLLHandlerUnmanaged
        /// <summary>
        /// The unmanaged sample expects 0 while its managed counterpart above expects 1, so the two
        /// methods cannot be copied over each other unchanged.
        /// </summary>
        [SeSNUnitTest(@"%GARNELIN%\Samples\DLL Handler - UnManaged\DLL Handler - UnManaged.sstest")]
        public void TestDLLHandlerUnmanaged()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            Assert.AreEqual(0, RetVal);
        }
        #endregion

        #region TestDotNet20
        [SeSNUnitTest(@"%GARNELIN%\Samples\DotNet 2.0\DotNet 2.0.sstest")]
        public void TestDotNet20()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            Assert.AreEqual(0, RetVal);
        }
        #endregion

        #region TestImage_CheckPoint
        [SeSNUnitTest(@"%GARNELIN%\Samples\Image_CheckPoint\Image_CheckPoint.sstest")]
        public void TestImage_CheckPoint()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            Assert.AreEqual(0, RetVal);
        }
        #endregion

        #region TestMFC_MimelixATM
        [SeSNUnitTest(@"%GARNELIN%\Samples\MFC_MimelixATM\MFC_MimelixATM.sstest")]
        public void TestMFC_MimelixATM()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            Assert.AreEqual(0, RetVal);
        }
        #endregion

        #region TestMSAccess
        [SeSNUnitTest(@"%GARNELIN%\Samples\MSAccess\MSAccess.sstest")]
        public void TestMSAccess()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            Assert.AreEqual(0, RetVal);
        }
        #endregion

        #region TestMSExcel
        [SeSNUnitTest(@"%GARNELIN%\Samples\MSExcel\MSExcel.sstest")]
        public void TestMSExcel()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            // Expects 1, like the managed DLL handler test.
            Assert.AreEqual(1, RetVal);
        }
        #endregion

        #region TestMSWord
        [SeSNUnitTest(@"%GARNELIN%\Samples\MSWord\MSWord.sstest")]
        public void TestMSWord()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            // Expects 1, matching MSExcel above.
            Assert.AreEqual(1, RetVal);
        }
        #endregion

        #region TestReporting
        [SeSNUnitTest(@"%GARNELIN%\Samples\Reporting\Reporting.sstest")]
        public void TestReporting()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            // This is the last of the four tests that expect 1, and every test after it expects 0.
            Assert.AreEqual(1, RetVal);
        }
        #endregion

        #region TestSimulatedObject_Paint
        [SeSNUnitTest(@"%GARNELIN%\Samples\SimulatedObject_Paint\SimulatedObject_Paint.sstest")]
        public void TestSimulatedObject_Paint()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            Assert.AreEqual(0, RetVal);
        }
        #endregion

        #region TestSpreadSheet_Calc
        [SeSNUnitTest(@"%GARNELIN%\Samples\SpreadSheet_Calc\SpreadSheet_Calc.sstest")]
        public void TestSpreadSheet_Calc()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            Assert.AreEqual(0, RetVal);
        }
        #endregion

        #region TestUsingCustomStrings
        [SeSNUnitTest(@"%GARNELIN%\Samples\UsingCustomStrings\UsingCustomStrings.sstest")]
        public void TestUsingCustomStrings()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            Assert.AreEqual(0, RetVal);
        }
        #endregion

        #region TestUsingInclude
        [SeSNUnitTest(@"%GARNELIN%\Samples\UsingInclude\UsingInclude.sstest")]
        public void TestUsingInclude()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            Assert.AreEqual(0, RetVal);
        }
        #endregion

        #region TestUsingRegistry
        [SeSNUnitTest(@"%GARNELIN%\Samples\UsingRegistry\UsingRegistry.sstest")]
        public void TestUsingRegistry()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            Assert.AreEqual(0, RetVal);
        }
        #endregion

        #region TestUsingXML
        /// <summary>
        /// To add a sample, copy one of these regions and change the attribute path, the method
        /// name and the expected return value together.
        /// </summary>
        [SeSNUnitTest(@"%GARNELIN%\Samples\UsingXML\UsingXML.sstest")]
        public void TestUsingXML()
        {
            int RetVal = SeSNUnitHelper.TestExecute();
            Assert.AreEqual(0, RetVal);
        }
        #endregion
    }
}
