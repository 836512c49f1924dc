/*
 * Static byte and text helpers: ASCII encoding in both directions, gzip decompression to text or
 * bytes, and gzip-if-smaller compression that reports its choice through a FileAttributes out
 * value. Also string character checks and a file-type test against the current project's paths.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Compression;

namespace TorriRen {
	internal static class Helper {
		public static string AsciiBytesToString(byte[] byteVal) {
			Encoding ascii_encoding = new ASCIIEncoding();
			string str = ascii_encoding.GetString(byteVal);
			return str;
		}

		public static string GunzipBytesToText(byte[] compressedText) {
			using (GZipStream unzipStream = new GZipStream(new MemoryStream(compressedText), CompressionMode.Decompress)) {
				using (StreamReader streamReader = new StreamReader(unzipStream)) {
					return streamReader.ReadToEnd();
				}
			}
		}

		public static byte[] GunzipBytes(byte[] compressedText) {
			using (GZipStream unzipStream = new GZipStream(new MemoryStream(compressedText), CompressionMode.Decompress)) {
				using (var unzippedStream = new MemoryStream()) {
					var buffer = new byte[4096];
					int bytes;
					// Copies in 4096-byte chunks until Read returns 0 at the end of the
					// decompressed data.
					while ((bytes = unzipStream.Read(buffer, 0, buffer.Length)) != 0) {
						unzippedStream.Write(buffer, 0, bytes);
					}
					return unzippedStream.ToArray();
				}
			}
		}

		public static byte[] StringToAsciiBytes(string ssrcText) {
			Encoding ascii_encoding = new ASCIIEncoding();
			byte[] bytes = ascii_encoding.GetBytes(ssrcText);
			return bytes;
		}

		public static byte[] CompressIfSmaller(string ssrcText, out System.IO.FileAttributes attributeInfo) {
			Encoding ascii_encoding = new ASCIIEncoding();
			byte[] defBytes = ascii_encoding.GetBytes(ssrcText);
			using (var outStream = new MemoryStream()) {
				// leaveOpen true keeps outStream readable after this gzip stream is disposed, and
				// that disposal flushes the gzip trailer, so the length compared below is
				// complete.
				using (GZipStream gZipStream = new GZipStream(outStream, CompressionMode.Compress, true)) {
					gZipStream.Write(defBytes, 0, defBytes.Length);
				}
				// Ties favour the compressed form. A 5-byte input grows once gzip adds its header
				// and trailer, so the plain bytes return marked Normal.
				if (defBytes.Length < outStream.Length) {
					attributeInfo = FileAttributes.Normal;
					return defBytes.ToArray();
				} else {
					attributeInfo = FileAttributes.Compressed;
					return outStream.ToArray();
				}
			}
		}

		public static bool IsAsciiOnly(string input) {
			// True only when every char encodes to exactly one UTF-8 byte, meaning every char is
			// below 128.
			return (Encoding.UTF8.GetByteCount(input) == input.Length);
		}

		public static bool HasNoControlChars(string input) {
			// CR and LF are the only control chars allowed. An empty string passes.
			return !input.Any(c => char.IsControl(c) && c != '\r' && c != '\n');
		}

		public static bool IsSupportedFileType(string fileSpec) {
			if (fileSpec == Util.currentProject.INI_File_Name) return true;
			if (fileSpec == Util.currentProject.MHIPath) return true;
			// After exact matches on the project's INI and MHI paths, the extension is compared in
			// lower case, so ".PNG" is accepted.
			string ext = Path.GetExtension(fileSpec.ToLower());
			switch (ext) {
				case ".png":
				case ".bin":
				case ".ini":
				case ".map":
				case ".hid":
				case ".blt":
				case ".cbt":
					return true;
				default:
					return false;
			}
		}
	}
}
