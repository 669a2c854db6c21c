using System;
using System.Reflection;
using TestLibrary;
using Xunit;

namespace GarneLin.Tests
{
    public class TestLibraryTests
    {
        static int Div(Calculator calc, int x, int y)
        {
            try
            {
                return (int)typeof(Calculator).GetMethod("Div", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(calc, new object[] { x, y });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        [Fact]
        public void CalculatorStrictAndNonStrictRules()
        {
            Calculator calc = new Calculator();
            Assert.Equal("Simple Calc v1.0.0", Calculator.GetName());
            Assert.Equal(0, calc.Add(0, 5));
            Assert.Equal(5, calc.Add(2, 3));
            Assert.Throws<DivideByZeroException>(() => Div(calc, 4, 0));
            calc.strictMode = true;
            Assert.Equal(5, calc.Add(0, 5));
            Assert.Equal(-1, Div(calc, 4, 0));
            Assert.Equal(2, Div(calc, 4, 2));
        }
    }
}
