/*
 * Reduces the fraction given by two arguments, then prints it and its decimal value.
 */
#:project BibliotekaUlamek
using BibliotekaUlamek;

var a = new Ulamek(int.Parse(args[0]), int.Parse(args[1]));
a.Uprosc();
Console.WriteLine($"{a.Licznik}/{a.Mianownik}");
Console.WriteLine(a.ToDouble());
