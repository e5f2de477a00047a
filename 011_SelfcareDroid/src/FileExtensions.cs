/*
 * Reads a content URI's raw bytes through the context's content resolver and encodes byte arrays
 * as Base64 text.
 */
using System;
using System.IO;
using Android.Content;
using Android.Net;
using Android.Util;

namespace Selfcare.Droid {
    public static class FileExtensions {
        public static string ToBase64(this byte[] image) {
            // Default flags split long output into newline-terminated lines.
            return Android.Util.Base64.EncodeToString(image, Base64Flags.Default);
        }

        public static byte[] ToByteArray(this Android.Net.Uri path, Context context) {
            using (var stream = context.ContentResolver.OpenInputStream(path))
                using (var reader = new StreamReader(stream))
                    using (var memstream = new MemoryStream()) {
                        // Copying the reader's base stream skips text decoding, so the bytes
                        // arrive unchanged.
                        reader.BaseStream.CopyTo(memstream);

                        return memstream.ToArray();
                    }

        }
    }
}
