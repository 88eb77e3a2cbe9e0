/*
 * Offers COM clients two operations through a dispatch interface with fixed IDs: adding two
 * integers given as text, returning false if either fails to parse, and joining two strings.
 * ClassInterfaceType.None makes ICalc the only interface Calc exposes.
 */
using System;

namespace CalcClass
{
    // Manage the values of the following GUIDs in Visual Studio > Tools > Create GUID
    // ICalc Interface ID = 254d1fbc-416b-422f-ae39-c923e8803396
    // Calc Class ID = f963b111-39fa-499d-9172-6102c79bb6e5

    [System.Runtime.InteropServices.GuidAttribute("254D1FBC-416B-422F-AE39-C923E8803396")]
    public interface ICalc
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool Add(String a, String b, out Int32 c);

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Join(String a, String b, out String c);
    }

    [System.Runtime.InteropServices.GuidAttribute("F963B111-39FA-499D-9172-6102C79BB6E5")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class Calc : ICalc
    {
        public bool Add(String a, String b, out Int32 c)
        {
            // If either operand fails to parse, c is 0 and the result is false, e.g. "12" and "x".
            if (!Int32.TryParse(a, out Int32 aValue))
            {
                c = 0;
                return false;
            }
            if (!Int32.TryParse(b, out Int32 bValue))
            {
                c = 0;
                return false;
            }
            // Unchecked by default, so "2147483647" plus "1" wraps to -2147483648 yet returns
            // true.
            c = aValue + bValue;
            return true;
        }

        public void Join(String a, String b, out String c)
        {
            // A null operand joins as empty, so null and "ab" give "ab".
            c = a + b;
        }
    }
}
