/*
 * Adds the first two command-line arguments, printing the sum or a failure message, then prints
 * them joined.
 */
#:project ../src/CalcClass.csproj
using System;
using CalcClass;

ICalc calc = new Calc();
if (calc.Add(args[0], args[1], out Int32 sum))
{
    Console.WriteLine(sum);
}
else
{
    Console.WriteLine("Add failed");
}
calc.Join(args[0], args[1], out String joined);
Console.WriteLine(joined);
