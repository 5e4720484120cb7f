/*
 * Command-line demo that prints what the Base64, Compression, Cript3DES and RegexUtilities helpers
 * return for the text argument and, when six more arguments are given, what the CalcoliGeometrici
 * formulas return for that piece.
 */
using System;
using System.Globalization;
using Bralarex.Function;

// Prints what Bralarex.Function computes from a text and, when given, from a piece:
//   FunctionExample.exe TEXT [TYPE DIM1 DIM2 DIM3 DIM4 SPECIFIC_WEIGHT]
class Program
{
    static int Main(string[] args)
    {
        // Only one argument (text alone) or seven (text plus piece) are accepted; any other count
        // prints the usage and exits with 1.
        if (args.Length != 1 && args.Length != 7)
        {
            Console.WriteLine("usage: FunctionExample.exe TEXT [TYPE DIM1 DIM2 DIM3 DIM4 SPECIFIC_WEIGHT]");
            return 1;
        }
        string testo = args[0];
        string base64 = Base64.Base64Encode(testo);
        Console.WriteLine("Base64:      " + base64);
        Console.WriteLine("Hex:         " + Base64.Base64ToHex(base64));
        Console.WriteLine("Compress:    " + Compression.Compress(testo));
        Console.WriteLine("3DES:        " + Cript3DES.EncryptData(testo));
        Console.WriteLine("Valid email: " + new RegexUtilities().IsValidEmail(testo));
        if (args.Length == 7)
        {
            int tipo = int.Parse(args[1]);
            // Converts every argument, including the text and TYPE, so indexes stay aligned with
            // args: d[2]..d[5] are DIM1..DIM4 and d[6] the specific weight; a value that fails to
            // parse becomes 0, so "2,5" gives 0 because the invariant culture has no comma decimal
            // point.
            double[] d = Array.ConvertAll(args, a => double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : 0);
            Console.WriteLine("Volume:      " + CalcoliGeometrici.Volume(d[2], d[3], d[4], d[5], tipo));
            // Each formula gets the same four dimensions and TYPE; only Peso also takes the
            // specific weight.
            Console.WriteLine("Weight:      " + CalcoliGeometrici.Peso(d[2], d[3], d[4], d[5], d[6], tipo));
            Console.WriteLine("Section:     " + CalcoliGeometrici.Sezione(d[2], d[3], d[4], d[5], tipo));
            Console.WriteLine("Lateral:     " + CalcoliGeometrici.SuperficeLaterale(d[2], d[3], d[4], d[5], tipo));
            Console.WriteLine("Total:       " + CalcoliGeometrici.SuperficeTotale(d[2], d[3], d[4], d[5], tipo));
        }
        return 0;
    }
}
