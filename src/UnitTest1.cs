/*
 * Unit tests for the fraction type Ulamek check three things: that the constructor stores its
 * numerator and denominator, that Uprosc moves the sign to the numerator, and that simplification
 * keeps the fraction's value. Each test builds its own fractions, so no state is shared between
 * tests.
 */
using BibliotekaUlamek;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;

namespace UnitTestProject1
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void TestKonstruktoraIWłasności()
        {
            var a = new Ulamek(1, 2);
            Assert.AreEqual(1, a.Licznik);
            Assert.AreEqual(2, a.Mianownik);
        }

        [TestMethod]
        public void TestKonstruktora()
        {
            var a = new Ulamek(1, 2);

            {
                // PrivateObject reads private fields by name through reflection, so renaming
                // licznik or mianownik fails this test only at run time.
                var privateObject = new PrivateObject(a);

                int value = (int)privateObject.GetField("licznik");
                Assert.AreEqual(1, value);

                value = (int)privateObject.GetField("mianownik");
                Assert.AreEqual(2, value);
            }
        }

        /// <summary>
        /// Sprawdzenie zachowanie znaków w ułamku
        /// </summary>
        [TestMethod]
        public void Test()
        {
            var a = new Ulamek(2, -4);

            // 2/-4 must become -1/2, with the sign moved to the numerator and a positive
            // denominator.
            a.Uprosc();

            Assert.AreEqual(-1, a.Licznik);
            Assert.AreEqual(2, a.Mianownik);
        }

        /// <summary>
        /// Sprawdzenie znaków: ujemny licznik oraz licznik i mianownik ujemne
        /// </summary>
        [TestMethod]
        public void TestZnakow()
        {
            var a = new Ulamek(-6, 8);
            a.Uprosc();
            Assert.AreEqual(-3, a.Licznik);
            Assert.AreEqual(4, a.Mianownik);

            // When both parts are negative the signs cancel, so -6/-8 reduces to 3/4.
            var b = new Ulamek(-6, -8);
            b.Uprosc();
            Assert.AreEqual(3, b.Licznik);
            Assert.AreEqual(4, b.Mianownik);
        }

        /// <summary>
        /// Losowo generowane testy
        /// </summary>
        [TestMethod]
        public void Test2()
        {
            var rand = new Random();

            for(int i = 0; i < 100; i++)
            {
                // Random.Next() returns non-negative values, so this loop never exercises signs.
                var licznik = rand.Next();
                var mianownik = rand.Next();

                var a = new Ulamek(licznik, mianownik);
                a.Uprosc();

                // Multiplying by 1.0 forces floating-point division, because integer division
                // would truncate the expected value.
                Assert.AreEqual(1.0 * licznik / mianownik, a.ToDouble());
            }
        }
    }
}
