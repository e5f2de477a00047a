// 007 JMRTD on the JVM stand-in, one job per area: LDS files, biometric records, protocol classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Org.Jmrtd;
using Org.Jmrtd.Cbeff;
using Org.Jmrtd.Lds;
using Org.Jmrtd.Lds.Icao;
using Org.Jmrtd.Lds.Iso19794;
using Org.Jmrtd.Protocol;
using Xunit;

namespace Selfcare.Tests.Bindings
{
    public class JmrtdTests
    {
        const string Mrz = "P<UTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<" + "L898902C36UTO7408122F1204159ZE184226B<<<<<10";

        static string[] Asked() => JvmStandIn.Calls.Select(c => $"{c.Kind} {c.ClassName}.{c.MemberName}{c.Signature}").ToArray();

        static T NewJava<T>(string className) where T : class, IJavaObject =>
            global::Java.Lang.Object.GetObject<T>(JvmStandIn.NewObject(className), JniHandleOwnership.DoNotTransfer);

        [Fact]
        public void Dg1FileIsBuiltFromAnMrzAndGivesItsEncodedBytesBack()
        {
            JvmStandIn.Reset();
            var encoded = new byte[] { 0x61, 0x5B, 0x5F, 0x1F, 0x58 };
            JvmStandIn.Answer("org/jmrtd/lds/icao/DG1File", "getEncoded.()[B", _ => encoded);

            var mrz = new MRZInfo(Mrz);
            var dg1 = new DG1File(mrz);

            Assert.Equal(encoded, dg1.GetEncoded());
            Assert.Equal(new[] {
                "new org/jmrtd/lds/icao/MRZInfo.<init>(Ljava/lang/String;)V",
                "new org/jmrtd/lds/icao/DG1File.<init>(Lorg/jmrtd/lds/icao/MRZInfo;)V",
                "call org/jmrtd/lds/AbstractTaggedLDSFile.getEncoded()[B" }, Asked());
            var calls = JvmStandIn.Calls;
            Assert.Equal(Mrz, calls[0].Arguments[0]);
            Assert.Same(mrz, calls[1].Arguments[0]);
            Assert.Same(dg1, calls[2].Instance);
        }

        [Fact]
        public void Dg14FileGivesItsSecurityInfosAsTheirOwnTypes()
        {
            JvmStandIn.Reset();
            JvmStandIn.Answer("org/jmrtd/lds/icao/DG14File", "getSecurityInfos.()Ljava/util/Collection;", _ => new List<object> {
                JvmStandIn.NewObject("org/jmrtd/lds/ChipAuthenticationPublicKeyInfo"), JvmStandIn.NewObject("org/jmrtd/lds/TerminalAuthenticationInfo") });
            JvmStandIn.Answer("org/jmrtd/lds/TerminalAuthenticationInfo", "getObjectIdentifier.()Ljava/lang/String;", _ => "0.4.0.127.0.7.2.2.2");
            var content = new MemoryStream(new byte[] { 0x6E, 0x00 });

            var infos = new DG14File(content).SecurityInfos.ToList();

            Assert.IsType<ChipAuthenticationPublicKeyInfo>(infos[0]);
            Assert.IsType<TerminalAuthenticationInfo>(infos[1]);
            Assert.Equal("0.4.0.127.0.7.2.2.2", infos[1].ObjectIdentifier);
            Assert.Same(content, JvmStandIn.Calls[0].Arguments[0]);
            Assert.Equal("call org/jmrtd/lds/TerminalAuthenticationInfo.getObjectIdentifier()Ljava/lang/String;", Asked().Last());
        }

        [Fact]
        public void Dg2FileGivesItsFaceRecordsWithHeaderAndImages()
        {
            JvmStandIn.Reset();
            JvmStandIn.Answer("org/jmrtd/lds/icao/DG2File", "getFaceInfos.()Ljava/util/List;", _ => new List<object> { JvmStandIn.NewObject("org/jmrtd/lds/iso19794/FaceInfo") });
            JvmStandIn.Answer("org/jmrtd/lds/iso19794/FaceInfo", "getStandardBiometricHeader", _ => JvmStandIn.NewObject("org/jmrtd/cbeff/StandardBiometricHeader"));
            JvmStandIn.Answer("org/jmrtd/lds/iso19794/FaceInfo", "getFaceImageInfos", _ => new List<object> { JvmStandIn.NewObject("org/jmrtd/lds/iso19794/FaceImageInfo") });

            var face = new DG2File(new MemoryStream(new byte[] { 0x75, 0x00 })).FaceInfos.Single();

            Assert.IsType<FaceInfo>(face);
            Assert.IsType<StandardBiometricHeader>(((IBiometricDataBlock)face).StandardBiometricHeader);
            Assert.IsType<FaceImageInfo>(face.FaceImageInfos.Single());
            Assert.Equal(new[] {
                "new org/jmrtd/lds/icao/DG2File.<init>(Ljava/io/InputStream;)V",
                "call org/jmrtd/lds/icao/DG2File.getFaceInfos()Ljava/util/List;",
                "call org/jmrtd/lds/iso19794/FaceInfo.getStandardBiometricHeader()Lorg/jmrtd/cbeff/StandardBiometricHeader;",
                "call org/jmrtd/lds/iso19794/FaceInfo.getFaceImageInfos()Ljava/util/List;" }, Asked());
        }

        // The app's decoder of biometric data blocks is what the Java CBEFF decoder calls for each block.
        sealed class FaceDecoder : global::Java.Lang.Object, IBiometricDataBlockDecoder
        {
            public readonly List<(byte[] Data, StandardBiometricHeader Header, int Index, int Length)> Seen = new List<(byte[], StandardBiometricHeader, int, int)>();

            public global::Java.Lang.Object Decode(Stream p0, StandardBiometricHeader p1, int p2, int p3)
            {
                var data = new MemoryStream();
                p0.CopyTo(data);
                Seen.Add((data.ToArray(), p1, p2, p3));
                return new FaceInfo(p1, new MemoryStream(data.ToArray()));
            }
        }

        [Fact]
        public void JavaDecodesEachBiometricBlockWithTheAppsDecoder()
        {
            JvmStandIn.Reset();
            var decoder = new FaceDecoder();
            var cbeff = new ISO781611Decoder(decoder);
            var header = NewJava<StandardBiometricHeader>("org/jmrtd/cbeff/StandardBiometricHeader");

            var block = JvmStandIn.CallBack(decoder, "decode", "(Ljava/io/InputStream;Lorg/jmrtd/cbeff/StandardBiometricHeader;II)Lorg/jmrtd/cbeff/BiometricDataBlock;",
                new MemoryStream(new byte[] { 0x46, 0x41, 0x43 }), header, 0, 3);

            Assert.Same(decoder, JvmStandIn.Calls[0].Arguments[0]);
            Assert.Equal("new org/jmrtd/cbeff/ISO781611Decoder.<init>(Lorg/jmrtd/cbeff/BiometricDataBlockDecoder;)V", Asked()[0]);
            var seen = decoder.Seen.Single();
            Assert.Equal(new byte[] { 0x46, 0x41, 0x43 }, seen.Data);
            Assert.Same(header, seen.Header);
            Assert.Equal((0, 3), (seen.Index, seen.Length));
            Assert.IsType<FaceInfo>(block);
            Assert.Same(header, JvmStandIn.Calls.Last().Arguments[0]);
        }

        [Fact]
        public void BacRunsWithTheDocumentsKeyAndGivesItsResult()
        {
            JvmStandIn.Reset();
            var service = NewJava<IAPDULevelBACCapable>("org/jmrtd/APDULevelBACCapable");
            var key = NewJava<IBACKeySpec>("org/jmrtd/BACKeySpec");
            JvmStandIn.Answer("org/jmrtd/protocol/BACProtocol", "doBAC.(Lorg/jmrtd/AccessKeySpec;)Lorg/jmrtd/protocol/BACResult;", _ => JvmStandIn.NewObject("org/jmrtd/protocol/BACResult"));
            JvmStandIn.Answer("org/jmrtd/protocol/BACResult", "getBACKey", _ => key);
            JvmStandIn.Answer("org/jmrtd/BACKeySpec", "getDocumentNumber", _ => "L898902C3");

            var result = new BACProtocol(service, 256, true).DoBAC(key);

            var calls = JvmStandIn.Calls;
            Assert.Equal("new org/jmrtd/protocol/BACProtocol.<init>(Lorg/jmrtd/APDULevelBACCapable;IZ)V", Asked()[0]);
            Assert.Equal(new object[] { service, 256, true }, calls[0].Arguments);
            Assert.Equal("call org/jmrtd/protocol/BACProtocol.doBAC(Lorg/jmrtd/AccessKeySpec;)Lorg/jmrtd/protocol/BACResult;", Asked()[1]);
            Assert.Same(key, calls[1].Arguments[0]);
            Assert.IsType<BACResult>(result);
            Assert.Equal("L898902C3", ((IBACKeySpec)result.BACKey).DocumentNumber);
        }
    }
}
