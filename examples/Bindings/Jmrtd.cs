// Example for 007 (JMRTD): build a passport's DG1 file from its machine readable zone and read the encoded file back.
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Org.Jmrtd.Lds.Icao;

namespace Bindings.Examples
{
    public static class Jmrtd
    {
        // The TD3 specimen of ICAO Doc 9303: two lines of 44 characters.
        const string Mrz = "P<UTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<" + "L898902C36UTO7408122F1204159ZE184226B<<<<<10";

        public static void Run()
        {
            JvmStandIn.Reset();
            // Java's side of getEncoded: the MRZ the file was built from, as data object 5F1F inside tag 61 (Doc 9303 part 10).
            JvmStandIn.Answer("org/jmrtd/lds/icao/DG1File", "getEncoded.()[B", call => Tlv(0x61, Tlv(0x5F1F, Encoding.ASCII.GetBytes(MrzOf(call.Handle)))));

            var dg1 = new DG1File(new MRZInfo(Mrz));
            var encoded = dg1.GetEncoded();

            foreach (var call in JvmStandIn.Calls)
                Console.WriteLine("Java was asked: " + call);
            Console.WriteLine($"came back: byte[{encoded.Length}], header {BitConverter.ToString(encoded, 0, 5)}, MRZ {Encoding.ASCII.GetString(encoded, 5, encoded.Length - 5)}");
        }

        // The MRZ string that the DG1 file's MRZInfo was constructed with, as the JVM recorded both constructors.
        static string MrzOf(IntPtr dg1)
        {
            var created = JvmStandIn.Calls.Where(c => c.Kind == "new").ToList();
            var mrzInfo = (IJavaObject)created.First(c => c.Handle == dg1).Arguments[0];
            return (string)created.First(c => c.Handle == mrzInfo.Handle).Arguments[0];
        }

        static byte[] Tlv(int tag, byte[] value)
        {
            var head = tag > 0xFF ? new[] { (byte)(tag >> 8), (byte)tag } : new[] { (byte)tag };
            var length = value.Length < 0x80 ? new[] { (byte)value.Length } : new byte[] { 0x81, (byte)value.Length };
            return head.Concat(length).Concat(value).ToArray();
        }
    }
}
