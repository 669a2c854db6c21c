/*
 * TestClass shows text in a message box and draws random numbers; Calculator adds and divides,
 * with strictMode changing how zero inputs are handled.
 */
using System;
using System.Windows.Forms;
namespace TestLibrary
{
    public class TestClass
    {
        public int testValue;
        static void ShowMessage(string MessageStr)
        {
            MessageBox.Show("Text given:\n" + MessageStr);
        }

        int GetRandomNum()
        {
            var randNum = new Random();
            return randNum.Next();
        }

        public TestClass()
        {
            testValue = 145;
        }
    }

    public class Calculator
    {
        public bool strictMode;

        public static string GetName()
        {
            return "Simple Calc v1.0.0";
        }
        public int Add(int x, int y)
        {
            // Outside strictMode a zero x short-circuits to 0, so Add(0, 5) returns 0, not 5.
            if ((!strictMode) && (x == 0))
            {
                return 0;
            }
            return (x + y);
        }

        int Div(int x, int y)
        {
            // Outside strictMode a zero y throws DivideByZeroException; strictMode returns -1
            // instead.
            if (!strictMode)
            {
                return (x / y);
            }

            if (y != 0)
            {
                return (x / y);
            }

            return -1;
        }
    }
}
