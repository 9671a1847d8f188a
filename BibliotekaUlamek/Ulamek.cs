using System;

namespace BibliotekaUlamek
{
    public class Ulamek
    {
        private int licznik;
        private int mianownik;

        public Ulamek(int licznik, int mianownik)
        {
            this.licznik = licznik;
            this.mianownik = mianownik;
        }

        public int Licznik => licznik;

        public int Mianownik => mianownik;

        /// <summary>
        /// Skraca ułamek przez największy wspólny dzielnik; znak minus trafia do licznika
        /// </summary>
        public void Uprosc()
        {
            var a = Math.Abs(licznik);
            var b = Math.Abs(mianownik);

            // Euclid's loop leaves the GCD in a; for 6/-4, a ends as 2, giving 3/-2, which the
            // sign step turns into -3/2.
            while (b != 0)
            {
                var reszta = a % b;
                a = b;
                b = reszta;
            }

            // If both parts are 0, a stays 0 and this division throws.
            licznik /= a;
            mianownik /= a;

            if (mianownik < 0)
            {
                licznik = -licznik;
                mianownik = -mianownik;
            }
        }

        public double ToDouble()
        {
            return (double)licznik / mianownik;
        }
    }
}
