/*
 * Prints one value of each kind from the wrapped control, sets its mode from args[1] and reads it
 * back; args[0] is the RandBytes length.
 */
using System;
using System.Globalization;
using AxVelteVik;
using Stubs;

namespace Example {
    public static class Program {
        public static void Main(string[] args) {
            using (var control = new AxPCQNG()) {
                ComActivation.Activate(control);
                control.Open();
                Console.WriteLine("RandInt32: " + control.RandInt32);
                Console.WriteLine("RandUniform: " + control.RandUniform);
                Console.WriteLine("RandNormal: " + control.RandNormal);
                // ToString writes "0A-FF"; without the dashes this becomes "0AFF", two hex digits
                // per byte.
                Console.WriteLine("RandBytes: " + BitConverter.ToString((byte[])control.get_RandBytes(int.Parse(args[0]))).Replace("-", ""));
                control.SetMode(float.Parse(args[1], CultureInfo.InvariantCulture));
                Console.WriteLine("GetMode: " + control.GetMode());
                control.Close();
                // Released inside the using block so that Dispose runs with the stub already
                // detached.
                ComActivation.Release(control);
            }
        }
    }
}
